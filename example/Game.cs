// The start: does the host's part of Unity for this game. It fills the stand-ins' settings,
// registers the scenes (Scenes.cs) in build order, loads the first one and plays a player's
// commands from standard input, one a line:
//   click NAME     clicks the active object of that name
//   drag NAME X Y  drags the road piece NAME to the world point X Y and lets go
//   wait S         runs S seconds of game frames
//   show           prints the scene, its active texts, what can be clicked or dragged, a level's
//                  board and the star images shown
//   quit           ends the game (so does the end of the input)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Purchasing;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Game
{
    public static void Main()
    {
        Start();
        for (string line; !Host.QuitRequested && (line = Console.ReadLine()) != null;)
            if (!Command(line)) break;
    }

    public static void Start()
    {
        Host.Reset();
        UnityPurchasing.Prices = new Dictionary<string, string>
        {
            ["1250gold"] = "$0.99", ["3000gold"] = "$1.99", ["7500gold"] = "$3.99", ["18000gold"] = "$7.99",
        };
        RewardBasedVideoAd.RewardAmount = 100;
        Scenes.Register();
        Host.LoadFirstScene();
        Host.Frame();
    }

    // Plays one command; false once the game has ended.
    public static bool Command(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return true;
        if (Console.IsInputRedirected) Console.WriteLine("> " + line.Trim());
        bool done;
        float x = 0f, y = 0f;
        switch (words[0])
        {
            case "click" when words.Length == 2:
                done = Host.Click(words[1]);
                break;
            case "drag" when words.Length == 4 && Number(words[2], out x) && Number(words[3], out y):
                done = Drag(words[1], x, y);
                break;
            case "wait" when words.Length == 2 && Number(words[1], out x):
                Host.Run(x);
                done = true;
                break;
            case "show":
                Show();
                done = true;
                break;
            case "quit":
                return false;
            default:
                Console.WriteLine("commands: click NAME | drag NAME X Y | wait S | show | quit");
                return true;
        }
        if (!done) Console.WriteLine("nothing active named " + words[1]);
        return !Host.QuitRequested;
    }

    static bool Number(string word, out float value) => float.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out value);

    // Presses on the piece, moves the pointer to the point, lets the physics see it there, releases.
    public static bool Drag(string name, float x, float y)
    {
        var piece = GameObject.Find(name);
        var camera = Camera.main;
        if (piece == null || camera == null) return false;
        Host.PointerDown(camera.WorldToScreenPoint(piece.transform.position));
        Host.Frame();
        Host.PointerMove(camera.WorldToScreenPoint(new Vector3(x, y, 0f)));
        Host.Run(0.1f);
        Host.PointerUp();
        Host.Frame();
        return true;
    }

    static void Show()
    {
        var active = Host.Objects.Where(o => o.activeInHierarchy).ToList();
        Console.WriteLine("scene: " + SceneManager.GetActiveScene().name);
        foreach (var o in active)
            if ((o.GetComponent<Text>()?.text ?? o.GetComponent<TextMesh>()?.text) is string text)
                Console.WriteLine("  " + o.name + ": " + Plain(text));
        var clickable = active.Where(o => o.GetComponent<Button>() != null || o.GetComponent<IPointerClickHandler>() != null || o.GetComponent<YolDondurmeScript>() != null);
        Console.WriteLine("click: " + string.Join(", ", clickable.Select(o => o.name + (o.GetComponent<Button>() is Button b && !b.interactable ? " (not interactable)" : ""))));
        var pieces = active.Where(o => o.tag == "yollar" && o.GetComponents<MonoBehaviour>().All(s => s.enabled));
        Console.WriteLine("drag: " + string.Join(", ", pieces.Select(o => o.name)));
        Board(active);
        var stars = active.Where(o => Regex.IsMatch(o.name, "^YildizF?[123]$")).GroupBy(o => o.transform.parent.gameObject)
            .Select(g => (g.Key.GetComponent<LSBKontrolScript>() != null ? g.Key.name : g.First().name.StartsWith("YildizF") ? "end panel" : "level bar") + ": " + g.Count() + (g.Count() == 1 ? " star" : " stars"));
        if (stars.Any()) Console.WriteLine("stars: " + string.Join(", ", stars));
    }

    // A level's slots H1.. as the screen shows them, a row a line from the top: what stands on each slot now.
    static void Board(List<GameObject> active)
    {
        var slots = active.Where(o => Regex.IsMatch(o.name, @"^H\d+$")).OrderBy(o => int.Parse(o.name.Substring(1))).ToList();
        if (slots.Count == 0) return;
        Console.WriteLine("board:");
        var marks = slots.ToDictionary(s => s, s => s.GetComponent<BoxCollider>().enabled ? "." : "#");
        void Mark(GameObject thing, string mark, bool replace = false)
        {
            float Away(GameObject s) => Vector3.Distance(s.transform.position, thing.transform.position);
            var slot = slots.Where(s => Away(s) < 0.75f).OrderBy(Away).FirstOrDefault();
            if (slot != null) marks[slot] = replace ? mark : marks[slot] + mark;
        }
        foreach (var o in active.Where(o => Regex.IsMatch(o.name, "^(BaslangicNoktasi|Bitis)[23]?$")))
            Mark(o, (o.name.StartsWith("Bitis") ? "f" : "s") + (o.name.Last() is char c && char.IsDigit(c) ? c : '1'), true);
        foreach (var o in active.Where(o => o.tag == "yollar" && !o.GetComponents<MonoBehaviour>().All(s => s.enabled)))
            Mark(o, o.name.Substring(0, 1) + Math.Round(o.transform.eulerAngles.z), true);
        foreach (var o in active.Where(o => o.tag == "Player")) Mark(o, "o" + o.name.Substring(3));
        foreach (var o in active.Where(o => o.GetComponent<YildizTriggerScript>() != null)) Mark(o, "*");
        foreach (var o in active.Where(o => o.tag == "dusman")) Mark(o, "x");
        foreach (var s in slots.Where(s => s.GetComponent<Animator>().enabled)) marks[s] += "!";
        int size = (int)Math.Round(Math.Sqrt(slots.Count)), width = marks.Values.Max(m => m.Length);
        for (int row = 0; row < slots.Count; row += size)
            Console.WriteLine("  " + string.Join(" ", slots.Skip(row).Take(size).Select(s => marks[s].PadRight(width))).TrimEnd());
        Console.WriteLine("  key: sN/fN ball N's start/finish, oN ball N now, # filled, . open, D/R/K+degrees a placed straight/ramp/junction, * star, x enemy, ! lit");
        var lights = active.Where(o => Regex.IsMatch(o.name, "^Y[123]I[123]$")).Select(o => o.name + (o.GetComponent<Animator>().enabled ? "!" : ""));
        Console.WriteLine("lights: " + string.Join(" ", lights));
    }

    // The text as the screen shows it: rich-text colour tags drawn, line breaks as " / ".
    public static string Plain(string text) => Regex.Replace(Regex.Replace(text, "</?color[^>]*>", ""), @"\s*\n\s*", " / ");
}
