/*
 * Builds a ball and drives it from standard input, one line per frame until input ends: words in
 * the line set the held keys, "hit" sends a collision, then components get Update before
 * FixedUpdate and the velocity is printed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

// Does the engine's part.
public static class Program
{
    public static GameObject ball;

    public static void BuildScene()
    {
        ball = new GameObject();
        ball.AddComponent<Rigidbody>();
        ball.AddComponent<movment>().v3Force = new Vector3(0, 0, 1);
        control steering = ball.AddComponent<control>();
        steering.v3Force = new Vector3(1, 0, 0);
        steering.keyPositive = KeyCode.RightArrow;
        steering.keyNegative = KeyCode.LeftArrow;
        ball.AddComponent<restartbutton>().keyRestart = KeyCode.R;
        ball.AddComponent<oncollisionrestart>();
    }

    public static void Frame(string line)
    {
        string[] words = line.Split(' ');
        // Matches whole words against KeyCode names, case-sensitively; for example "RightArrow
        // LeftArrow" holds both arrows, and an empty line holds none.
        Input.held = Enum.GetValues<KeyCode>().Where(key => words.Contains(key.ToString())).ToHashSet();
        if (words.Contains("hit"))
        {
            ball.SendMessage("OnCollisionEnter", new Collision());
        }
        ball.SendMessage("Update");
        ball.SendMessage("FixedUpdate");
    }

    private static void Main()
    {
        // Rebuilding on each load replaces the static ball, so later frames act on the new one.
        SceneManager.sceneLoaded += scene =>
        {
            Console.WriteLine("scene reloaded: " + scene.name);
            BuildScene();
        };
        BuildScene();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Frame(line);
            Console.WriteLine("velocity: " + ball.GetComponent<Rigidbody>().velocity);
        }
    }
}
