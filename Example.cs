// Unity の役：画面を作り、ボタンを押す
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Example
{
    public static TitleManager Build()
    {
        // Sets the four GameObject fields before Start is sent, so Start already sees them.
        var title = new TitleManager { ImageGuard = new(), ImageCredit = new(), ButtonBack = new(), imageWhite = new() };
        PlayerPrefs.saved["stage"] = "3"; // 前回のデータ
        // SceneManager.loaded is static, so it is cleared for each new build.
        SceneManager.loaded = null;
        title.SendMessage("Start");
        return title;
    }

    public static void Main(string[] buttons)
    {
        var title = Build();
        foreach (var button in buttons)
        {
            // Each argument names a TitleManager method, called by reflection.
            title.SendMessage(button);
            Console.WriteLine($"{button}: credit={title.ImageCredit.activeSelf} white={title.imageWhite.activeSelf} scene={SceneManager.loaded} saved={PlayerPrefs.saved.Count}");
        }
    }
}
