/*
 * Drives the scripts frame by frame by setting Time.time and the location switch by hand, then
 * checks the info line, hint changes, spinner turns, the request for Main and the Main notice.
 * These statics are shared between tests, so values one test leaves carry into the next.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class ScriptTests
{
    /// <summary>
    /// Sets the shared clock before Update because the scripts read Time.time during Update.
    /// </summary>
    private static void Frame(MonoBehaviour script, float time)
    {
        Time.time = time;
        script.gameObject.SendMessage("Update");
    }

    private static OnLoadingUpHintText Loading()
    {
        OnLoadingUpHintText loading = new GameObject().AddComponent<OnLoadingUpHintText>();
        loading.gameObject.AddComponent<Text>();
        loading.LoadingImage = new GameObject().AddComponent<Image>();
        loading.gameObject.SendMessage("Start");
        return loading;
    }

    [Fact]
    public void LocationLineFollowsTheSwitch()
    {
        OnInfoText info = new GameObject().AddComponent<OnInfoText>();
        info.text = new Text();
        Input.location.isEnabledByUser = false;
        Frame(info, 0);
        Assert.StartsWith("未检测到", info.text.text);
        Input.location.isEnabledByUser = true;
        Frame(info, 0);
        Assert.StartsWith("加载中", info.text.text);
    }

    [Fact]
    public void SecondHintFirstThenANewOnePast3Seconds()
    {
        OnLoadingUpHintText loading = Loading();
        Text text = loading.GetComponent<Text>();
        Assert.Contains("虽然好玩", text.text);
        // Clearing the hint makes any later change visible: it must stay empty at 3 s and change
        // by 3.1 s.
        text.text = "";
        Frame(loading, 3);
        Assert.Equal("", text.text);
        Frame(loading, 3.1f);
        Assert.NotEqual("", text.text);
    }

    [Fact]
    public void EachStepTurnsTheSpinnerHalfATurnAndThe42ndAsksForMain()
    {
        OnLoadingUpHintText loading = Loading();
        for (int step = 1; step < 42; step++)
        {
            Frame(loading, step * 1.5f);
            Assert.Equal(180 * step, loading.LoadingImage.gameObject.eulerAngles.z);
        }
        Assert.Null(SceneManager.requestedScene);
        // 63 is 42 × 1.5, the 42nd step; after step 41 the spinner stands at 7380 degrees and no
        // scene has been requested.
        Frame(loading, 63);
        Assert.Equal("Main", SceneManager.requestedScene);
    }

    [Fact]
    public void MainShowsTheAlphaTestOverNotice()
    {
        OnMainScenceText main = new GameObject().AddComponent<OnMainScenceText>();
        main.InfoText = new Text();
        Frame(main, 0);
        Assert.Contains("Alpha测试时间已过", main.InfoText.text);
    }
}
