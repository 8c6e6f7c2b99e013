// Plays the Unity player's part: the loading scene in real time, then Main.
using System;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Program
{
    public static void Main(string[] args)
    {
        // Location counts as enabled unless the first argument is "off".
        Input.location.isEnabledByUser = args.Length == 0 || args[0] != "off";
        GameObject loading = new GameObject();
        Text hint = loading.AddComponent<Text>();
        GameObject spinner = new GameObject();
        loading.AddComponent<OnLoadingUpHintText>().LoadingImage = spinner.AddComponent<Image>();
        // The chained assignment leaves info pointing at the Text that OnInfoText writes, so the
        // loop can print it.
        Text info = loading.AddComponent<OnInfoText>().text = new GameObject().AddComponent<Text>();
        loading.SendMessage("Start");
        DateTime start = DateTime.Now;
        string shown = null;
        // Runs until the loading script calls LoadScene with "Main", which here only records the
        // name.
        while (SceneManager.requestedScene != "Main")
        {
            Thread.Sleep(100);
            // Time.time never advances on its own here, so each pass sets it to the wall-clock
            // seconds since start.
            Time.time = (float)(DateTime.Now - start).TotalSeconds;
            loading.SendMessage("Update");
            // Printing only when the hint changes gives one console line per hint.
            if (hint.text != shown)
            {
                shown = hint.text;
                Console.WriteLine($"{Time.time:F1}s {info.text} | {shown} | {spinner.eulerAngles.z}°");
            }
        }
        GameObject main = new GameObject();
        info = main.AddComponent<OnMainScenceText>().InfoText = main.AddComponent<Text>();
        main.SendMessage("Start");
        main.SendMessage("Update");
        Console.WriteLine(info.text);
    }
}
