// Plays the game's scenes on the stand-in in stubs/, doing the Unity editor's part.
using System;
using UnityEngine;
using static UnityEngine.SceneManagement.SceneManager;

void Sprites(Component script, string field, int shown)
{
    // Unlike the test helper, keeps no reference to the created sprites.
    for (int i = 1; i < 6; i++) script.GetType().GetField(field + i).SetValue(script, new GameObject(field) { activeSelf = i == shown });
}
// A null loadedScene prints just "scene: ", since concatenating null adds nothing.
void Print() => Console.WriteLine("scene: " + loadedScene);
Collider2D At(string name, float x) => new GameObject(name) { transform = { position = new Vector2(x, 0) } }.AddComponent<Collider2D>();

var intro = new GameObject("intro").AddComponent<SpriteAnimations>();
// With half-second frames the loop below sends Update until the intro loads a scene; if it never
// loads one, the loop never ends.
Sprites(intro, "sprite", 1);
(intro.mainMenuToLoad, Time.deltaTime) = ("MainMenu", 0.5f);
while (loadedScene == null) intro.gameObject.SendMessage("Update");
Print();
// Loads the level directly, as a menu button click would.
new GameObject("button").AddComponent<ChangeScene>().LoadScene("Level");
Print();
var player = new GameObject("player").AddComponent<CharacterMove>();
Sprites(player, "healthSprite", 5);
(player.speed, player.gameOverScene, player.completeScene) = (2, "GameOver", "Complete");
// Speed 2 with the intro's deltaTime 0.5 moves the player 1 unit per Update, if it moves speed ×
// deltaTime as the tests expect, so it lands exactly on x 2, 4 and 6, which the exact float
// comparison below needs.
Collider2D[] level = { At("enemy", 2), At("enemy", 4), At("flag", 6) };
// Clicking deactivates the first enemy, so the activeSelf check lets only the enemy at 4 and the
// flag trigger.
level[0].gameObject.AddComponent<DefeatEnemy>().gameObject.SendMessage("OnMouseDown");
// Health starts at 5 to match healthSprite5, the one shown; only changes are printed.
for (int health = 5; loadedScene == "Level"; )
{
    player.gameObject.SendMessage("Update");
    foreach (var thing in level)
        if (thing.gameObject.activeSelf && thing.transform.position.x == player.transform.position.x)
            player.gameObject.SendMessage("OnTriggerEnter2D", thing);
    if (player.health != health) Console.WriteLine("health: " + (health = player.health));
}
Print();
