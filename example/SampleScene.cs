// Does Unity's part: builds the scene, plays a frame for each line of input.
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class SampleScene
{
    public static void Load()
    {
        // Created first, so its Rigidbody comes first in Object.Scene; its Collider is the only
        // one built, so each trigger in Step means a body came within 1 unit of the player.
        GameObject player = new() { tag = "Player" };
        player.AddComponent<Rigidbody>();
        player.AddComponent<Collider>();
        player.AddComponent<PlayerController>();
        // Inactive, so Step skips this template; Instantiate copies start active.
        GameObject bulletPrefab = new() { activeSelf = false };
        bulletPrefab.AddComponent<Rigidbody>();
        bulletPrefab.AddComponent<Bullet>();
        GameObject spawner = new();
        spawner.transform.position = new(8, 1, 8);
        spawner.AddComponent<BulletSpawner>().BulletPrefab_ = bulletPrefab;
        spawner.AddComponent<Rotator>();
        GameManager manager = new GameObject().AddComponent<GameManager>();
        manager.GameOverText_ = new() { activeSelf = false };
        manager.TimeText_ = manager.gameObject.AddComponent<Text>();
        manager.RecordText_ = manager.gameObject.AddComponent<Text>();
    }

    public static void Main()
    {
        SceneManager.LoadScene("SampleScene");
        // Each input line is held in Input.Line for exactly one Step; end of input ends the loop.
        for (string line; null != (line = System.Console.ReadLine()); Object.Step())
            Input.Line = line;
    }
}
