/*
 * Shows rotating hint text and a spinning loading image, then loads the "Main" scene. Each frame,
 * Update runs three timed checks. After more than 3 seconds it picks a random hint. After more
 * than 1 second it starts a 0.9-second rotation and counts it.
 */
using System;

using System.Collections.Generic;

using System.Linq;

using UnityEngine;

using UnityEngine.UI;

using UnityEngine.SceneManagement;





public class OnLoadingUpHintText : MonoBehaviour

{

    private Text text;

    private int timeToRefreash = 3;

    private List<string> hintStringList = new List<string>()

    {

        "《行界·遗》需要定位和网络支持，还请您记得开启哦！",

        "《行界·遗》虽然好玩，还请大家在探索的时候注意周遭环境，保证自己的人身安全！",

        "听说集齐所有遗迹可以召唤神龙",

        "想要了解更多资讯？加入QQ群：123456789",

    };

    public Image LoadingImage;

    private float lastChangeTime;

    private float imageLastchangeTime;

    private int loadingCount;

    // Use this for initialization

    void Start()

    {

        text = GetComponent<Text>();

        UnityEngine.Random.InitState((int)System.DateTime.Now.ToFileTimeUtc());

        text.text = hintStringList[1];

    }



    // Update is called once per frame

    void Update()

    {

        if (Time.time - lastChangeTime > timeToRefreash)

        {

            // Range with int arguments excludes the upper bound, so index stays within the list.
            int index = UnityEngine.Random.Range(0, hintStringList.Count);

            text.text = hintStringList[index];



            lastChangeTime = Time.time;

        }

        if (Time.time - imageLastchangeTime > 1)

        {

            iTween.RotateBy(LoadingImage.gameObject, new Vector3(0, 0, 0.5f), 0.9f);

            imageLastchangeTime = Time.time;

            loadingCount++;

        }

        // Needs 42 one-second ticks, so about 42 seconds. After that, LoadScene is called every
        // frame until the scene switches.
        if (loadingCount> 41)

        {

            SceneManager.LoadScene("Main");

        }

    }

}
