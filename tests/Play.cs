// What the tests share: a fresh game started the README's way (Game.Start), its prefs in a file of
// the test's own, the player's typed commands, and reading the game's objects and prefs.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Play : IDisposable
{
    readonly string prefs = Path.Combine(Path.GetTempPath(), "game-" + Guid.NewGuid().ToString("N") + ".prefs");

    protected Play()
    {
        Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", prefs);
        Host.Reset();
    }

    // No script may have thrown during the test.
    public void Dispose()
    {
        File.Delete(prefs);
        Assert.Empty(Host.Errors);
    }

    protected static void Start() => Game.Start();

    protected static void Type(params string[] lines)
    {
        foreach (var line in lines) Game.Command(line);
    }

    protected static string Scene => SceneManager.GetActiveScene().name;

    // The object of that name, shown or hidden.
    protected static GameObject Any(string name) => Host.Objects.First(o => o.name == name);

    protected static string Shown(string name) => Game.Plain(Any(name).GetComponent<Text>()?.text ?? Any(name).GetComponent<TextMesh>().text);

    protected static bool Active(string name) => GameObject.Find(name) != null;

    protected static T Field<T>(object target, string name) =>
        (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);

    protected static int Gold => int.Parse(Encoding.ASCII.GetString(Convert.FromBase64String(PlayerPrefs.GetString("CQ", "MA=="))));

    protected static void SaveGold(int gold) => PlayerPrefs.SetString("CQ", Convert.ToBase64String(Encoding.ASCII.GetBytes(gold.ToString())));

    // Starts the game with level n open and enough stars for its tier, and plays to it.
    protected static void OpenLevel(int n)
    {
        PlayerPrefs.SetInt(n.ToString(), Math.Max(1, PlayerPrefs.GetInt(n.ToString())));
        PlayerPrefs.SetInt("ToplamYildiz", Math.Max(150, PlayerPrefs.GetInt("ToplamYildiz")));
        Start();
        GoToLevel(n);
    }

    // From the main menu through the level select to level n.
    protected static void GoToLevel(int n)
    {
        Type("click Play", "click Tier" + (n <= 15 ? 1 : n <= 50 ? 2 : 3), "wait 3", "click " + n, "wait 3");
        Assert.Equal(n.ToString(), Scene);
    }
}
