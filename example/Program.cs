// Plays Unity's part: builds objects, runs frames, presses buttons.
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Runs the scripts without an engine: each scenario builds fresh GameObjects, steps Update through
// Frame or calls a method directly, and prints what the stubs recorded. GameObject.all is static
// and never cleared, so every later Frame also updates objects made by earlier scenarios.
foreach (var range in new[] { 2, 4, 7 }) Console.WriteLine($"range {range}: force {Chase(range)}");
FireGun();
var bullet = GameObject.all.Last();
Console.WriteLine($"bullet {bullet.transform.position} {bullet.GetComponent<Rigidbody2D>().velocity}");
Console.WriteLine(PlayRun());
// These handlers are attached after the earlier scenarios, so they print only the presses below.
SceneManager.loadRequested += index => Console.WriteLine($"scene {index}");
Application.quitting += () => Console.WriteLine("quit");
PressButtons();

public partial class Program
{
    public static T Add<T>() where T : Component, new() => new GameObject().AddComponent<T>();

    /// <summary>
    /// Sets the shared delta time, then calls a non-public Update on each enabled MonoBehaviour of
    /// every object ever made. activeSelf is ignored, and behaviours with no Update, such as the
    /// text stubs, are skipped by ?.Invoke.
    /// </summary>
    public static void Frame(float deltaTime)
    {
        Time.deltaTime = deltaTime;
        foreach (var s in GameObject.all.SelectMany(o => o.components).OfType<MonoBehaviour>().Where(s => s.enabled))
            s.GetType().GetMethod("Update", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(s, null);
    }

    public static Vector2 Chase(int range)
    {
        var enemy = Add<Rigidbody2D>().gameObject.AddComponent<AIChace>();
        enemy.Player = new GameObject();
        // Player and enemy differ by (3, 0, 5). Frame(0) runs one Update with zero delta, and the
        // returned totalForce is whatever was added in Force mode.
        enemy.Player.transform.position = new Vector3(4, 2, 5);
        enemy.transform.position = new Vector3(1, 2, 0);
        enemy.range = range;
        Frame(0);
        return enemy.GetComponent<Rigidbody2D>().totalForce;
    }

    public static GameObject FireGun()
    {
        var gun = Add<Gun>();
        gun.bulletprefab = Add<Rigidbody2D>().gameObject;
        gun.firePoint = gun.transform;
        gun.firePoint.position = new Vector3(1, 2, 0);
        // firePoint is the gun's own Transform. An up of (0.6, 0.8) times fireForce 10, applied as
        // an impulse on mass 1, gives the (6, 8) bullet velocity the test expects.
        gun.firePoint.up = new Vector3(0.6f, 0.8f, 0);
        gun.fireForce = 10;
        gun.Fire();
        return gun.bulletprefab;
    }

    public static string PlayRun()
    {
        var p = Add<Player>();
        p.dashText = Add<TextMeshProUGUI>();
        p.keyText = Add<TextMeshProUGUI>();
        p.runTimeText = Add<TextMeshProUGUI>();
        p.dashUi = Add<Image>();
        // Everything starts hidden so the result shows what EndRun turns back on. Frame(1)
        // afterwards checks that runTime no longer advances.
        p.keyText.enabled = p.runTimeText.enabled = false;
        p.dashText.gameObject.SetActive(false);
        p.dashUi.gameObject.SetActive(false);
        Frame(0.5f);
        Frame(0.25f);
        p.EndRun();
        Frame(1);
        return string.Join(", ", p.keyText.text, p.dashText.text, p.keyText.enabled, p.runTimeText.enabled, p.dashText.gameObject.activeSelf, p.dashUi.gameObject.activeSelf, p.enabled, p.runTime);
    }

    public static void PressButtons()
    {
        Add<StartMenu>().StartGame();
        Add<Menu>().StartGame();
        Add<StartMenu>().ExitGame();
        Add<Menu>().ExitGame();
    }
}
