/*
 * xUnit tests drive the game's scripts through the stub engine without a scene. Each test builds a
 * GameObject with one script, fills any numbered sprite fields by reflection, sets public fields
 * and the static Time.deltaTime, then sends Unity message names and checks loadedScene, active
 * flags or position. loadedScene and deltaTime are static, so their values are shared by every
 * test.
 */
using UnityEngine;
using Xunit;
using static UnityEngine.SceneManagement.SceneManager;

public class GameTests
{
    /// <summary>
    /// The stub's AddComponent sets the component's gameObject back to the new object, so the
    /// returned script can reach its own object and transform.
    /// </summary>
    static T Add<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();

    /// <summary>
    /// Assigns objects to public fields field1 to field5, with only number `shown` active, and
    /// returns them at matching indexes; index 0 stays null. A missing field makes GetField return
    /// null and the call throw.
    /// </summary>
    static GameObject[] Sprites(Component script, string field, int shown)
    {
        var sprites = new GameObject[6];
        for (int i = 1; i < 6; i++) script.GetType().GetField(field + i).SetValue(script, sprites[i] = new GameObject(field) { activeSelf = i == shown });
        return sprites;
    }

    [Fact]
    public void MenuButtonLoadsScene()
    {
        Add<ChangeScene>("button").LoadScene("Level");
        Assert.Equal("Level", loadedScene);
    }

    [Fact]
    public void PlayerRunsAndTriggers()
    {
        var player = Add<CharacterMove>("player");
        var s = Sprites(player, "healthSprite", 5);
        (player.speed, player.gameOverScene, player.completeScene, Time.deltaTime) = (4, "GameOver", "Complete", 0.5f);
        // The player reacts by collider name: the rock is not checked, but touching "flag" must
        // load completeScene.
        player.gameObject.SendMessage("OnTriggerEnter2D", Add<Collider2D>("rock"));
        player.gameObject.SendMessage("OnTriggerEnter2D", Add<Collider2D>("flag"));
        Assert.Equal("Complete", loadedScene);
        // Each pass is one "enemy" hit followed by one Update: after the first hit, health 4,
        // sprite 4 must be on and sprite 5 off.
        for (int health = 4; health >= 0; health--)
        {
            player.gameObject.SendMessage("OnTriggerEnter2D", Add<Collider2D>("enemy"));
            player.gameObject.SendMessage("Update");
            // Skipped at health 0 because s[0] is the unused null slot; the fifth hit is checked
            // only through the GameOver scene.
            if (health > 0) Assert.True(s[health].activeSelf && !s[health + 1].activeSelf);
        }
        Assert.Equal("GameOver", loadedScene);
        // Five Update calls at speed 4 and deltaTime 0.5 give 5 × 4 × 0.5 = 10 from a start at x
        // 0, so each Update must move speed × deltaTime along x.
        Assert.Equal(10f, player.transform.position.x);
    }

    [Fact]
    public void ClickDefeatsEnemy()
    {
        var enemy = Add<DefeatEnemy>("enemy").gameObject;
        // OnMouseDown is the message Unity sends on a click; the enemy must deactivate itself.
        enemy.SendMessage("OnMouseDown");
        Assert.False(enemy.activeSelf);
    }

    [Fact]
    public void FlagLoadsNextScene()
    {
        var flag = Add<FlagTouched>("flag");
        flag.nextScene = "Level2";
        // A collider named "player" touching the flag must load nextScene.
        flag.gameObject.SendMessage("OnTriggerEnter2D", Add<Collider2D>("player"));
        Assert.Equal("Level2", loadedScene);
    }

    [Fact]
    public void IntroShowsEachSpriteThenLoadsMenu()
    {
        var intro = Add<SpriteAnimations>("intro");
        var s = Sprites(intro, "sprite", 1);
        (intro.mainMenuToLoad, Time.deltaTime) = ("MainMenu", 1);
        // With deltaTime 1 each Update is one second: after second 1 sprite 2 shows and sprite 1
        // hides; after second 5, 5 % 5 + 1 brings back sprite 1.
        for (int second = 1; second <= 5; second++)
        {
            // Checked before each Update, so the menu must load on the fifth Update and not
            // earlier.
            Assert.NotEqual("MainMenu", loadedScene);
            intro.gameObject.SendMessage("Update");
            Assert.True(s[second % 5 + 1].activeSelf && !s[second].activeSelf);
        }
        Assert.Equal("MainMenu", loadedScene);
    }
}
