using UnityEngine;

using UnityEngine.UI;



public class OnInfoText : MonoBehaviour

{

    public Text text;



    // Use this for initialization

    void Start()

    {

    }



    // Update is called once per frame

    void Update()

    {

        // Checked every frame, so the message switches as soon as the player turns location
        // services on or off.
        if (!Input.location.isEnabledByUser)

        {

            text.text = "未检测到星舰信号，请开启定位！";

        }

        else

        {

            text.text = "加载中，请稍候……";

        }

    }

}
