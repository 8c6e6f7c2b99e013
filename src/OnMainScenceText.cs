/*
 * Every frame, sets InfoText to a test-ended notice, or to another message on one fixed date.
 */
using System;



using UnityEngine;

using UnityEngine.UI;





public class OnMainScenceText : MonoBehaviour

{

    public Text InfoText;

    // Use this for initialization

    void Start()

    {



    }



    // Update is called once per frame

    void Update()

    {

        // Today carries a midnight time, so only the calendar date is compared.
        if (System.DateTime.Today != new System.DateTime(2017, 4, 1))

        {

            InfoText.text = "不好意思哦，《行界·遗》Alpha测试时间已过，还请您继续期待呢！\n更多资讯：QQ群：123456789";

        }

        else

        {

            InfoText.text = "喵喵喵，感谢您能坚持这么久！但是今天是愚人节哦！所以你是不是明白了什么？（持此截屏可以换取李小明女装照一张）";

        }

    }

}
