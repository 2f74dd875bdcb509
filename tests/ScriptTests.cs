/*
 * Tests the game scripts with xUnit by running them against the stub engine. xUnit makes a new
 * ScriptTests for each test, so the constructor first empties the scene with LoadLevel and then
 * adds the Main Camera Game, its finish object and racet2. Each test then reads Game's counters,
 * names it finds in the scene, and component fields. Game.rec is static and survives the reset.
 */
using UnityEngine;
using Xunit;
using H = knopkiresize.HorizontalAlignment;
using V = knopkiresize.VerticalAlignment;

// Each test starts a new scene, builds its objects and sends them Unity's messages.
public class ScriptTests
{
	Game game;
	Transform racket;

	public ScriptTests()
	{
		Application.LoadLevel("Game");
		game = new GameObject("Main Camera").AddComponent<Game>();
		game.finish = new GameObject("finish");
		racket = new GameObject("racet2").transform;
	}

	static GameObject Make<T>(string name) where T : Component, new()
	{
		var made = new GameObject(name);
		made.AddComponent<T>();
		return made;
	}

	/// <summary>
	/// Builds a ball at (x, y) wired to the racket, fires one collision and returns its velocity.
	/// </summary>
	Vector2 Ball(float x, float y)
	{
		var ball = Make<Rigidbody2D>("ball");
		ball.transform.position = new Vector3(x, y, 0);
		ball.AddComponent<ball2>().racket2 = racket;
		ball.SendMessage("OnCollisionEnter2D", new Collision2D());
		return ball.GetComponent<Rigidbody2D>().velocity;
	}

	[Fact]
	public void RacketHitPushesTheBallAndScores()
	{
		var hit = new GameObject("Hit").AddComponent<AudioSource>();
		// With racet2 at the origin, a ball at x 0.3 must leave at x velocity 0.25, to four
		// decimals.
		Assert.Equal(0.25f, Ball(0.3f, 0).x, 4);
		Assert.True(hit.isPlaying);
		// A 0.7 offset in y is still a hit, unlike 0.7 in x: two hits give plaeyr1 2, and fin
		// stays 0.
		Ball(0, 0.7f);
		Assert.Equal(2, game.plaeyr1);
		Assert.Equal(0, game.fin);
	}

	[Fact]
	public void MissesRemoveRacketAndBallThenShowTheFinish()
	{
		Ball(0.65f, 0);
		Assert.Null(GameObject.Find("racet2"));
		Assert.Null(GameObject.Find("ball"));
		Assert.Equal(1, game.fin);
		Assert.Null(GameObject.Find("finish(Clone)"));
		// The racket field still holds racet2's Transform, because the stub's Destroy only takes
		// it off the scene list, so this ball still gets a racket2.
		Ball(0.7f, 0);
		Assert.Equal(2, game.fin);
		Assert.NotNull(GameObject.Find("finish(Clone)"));
	}

	[Fact]
	public void BallZonesReactToTheBallOnly()
	{
		var ball = new GameObject("ball") { tag = "ball" }.AddComponent<Collider2D>();
		var wall = new GameObject("Wall").AddComponent<Collider2D>();
		var zone = Make<over>("Over");
		// Both zone scripts sit on one object, and SendMessage reaches each; the untagged Wall
		// must change nothing, and two ball entries give plaeyr2 2.
		zone.AddComponent<over2>();
		zone.SendMessage("OnTriggerEnter2D", wall);
		Assert.Null(GameObject.Find("finish(Clone)"));
		Assert.Equal(0, game.plaeyr2);
		zone.SendMessage("OnTriggerEnter2D", ball);
		zone.SendMessage("OnTriggerEnter2D", ball);
		Assert.NotNull(GameObject.Find("finish(Clone)"));
		Assert.Equal(2, game.plaeyr2);
	}

	[Fact]
	public void BestScoreTakesOnlyAHigherScore()
	{
		Game.rec = 5;
		var lose = Make<proig>("Lose");
		// The collider sent is Lose's own untagged one; a score of 7 beats the record 5, then a
		// score of 3 must leave it at 7.
		var ball = lose.AddComponent<Collider2D>();
		game.rexz = 7;
		lose.SendMessage("OnTriggerEnter2D", ball);
		Assert.Equal(7, Game.rec);
		game.rexz = 3;
		lose.SendMessage("OnTriggerEnter2D", ball);
		Assert.Equal(7, Game.rec);
	}

	[Fact]
	public void ScoreTextsShowTheGameAsItChanges()
	{
		var texts = new[] { Make<record>("Record"), Make<record1>("Score2"), Make<record2>("Score1") };
		foreach (var text in texts) {
			text.AddComponent<TextMesh>();
			text.SendMessage("Awake");
		}
		// The values are set after Awake, so Update must read them: record shows rexz 4, record1
		// shows plaeyr2 2 and record2 shows plaeyr1 1, which gives 421.
		game.rexz = 4;
		game.plaeyr2 = 2;
		game.plaeyr1 = 1;
		var shown = "";
		foreach (var text in texts) {
			text.SendMessage("Update");
			shown += text.GetComponent<TextMesh>().text;
		}
		Assert.Equal("421", shown);
	}

	[Fact]
	public void OnlyTheMatchingToolSmashesAndJerkGetsAngrier()
	{
		var jerk = Make<SpriteRenderer>("Jerk");
		jerk.AddComponent<Animator>();
		var target = Make<SpriteRenderer>("Target");
		var id = target.AddComponent<GryzID>();
		target.AddComponent<load>();
		var tool = Make<Collider2D>("Hammer").AddComponent<instrID>();
		tool.IDInstr = 1;
		target.SendMessage("OnTriggerEnter2D", tool.GetComponent<Collider2D>());
		Assert.Null(target.GetComponent<SpriteRenderer>().sprite);
		Assert.Equal(0, game.zol);
		var stone = new GameObject("Stone").AddComponent<Collider2D>();
		var broken = new[] { "table", "lampa", "monitor", "polka" };
		var moods = new[] { "normal1", "normal2", "normal3", "angry1", "angry2", "angry3", "wrath1", "wrath2", "wrath2" };
		for (var i = 0; i < moods.Length; i++) {
			// Both ids follow i % 4; odd steps hit with Stone, which has no instrID, yet each step
			// must still show the next broken sprite and mood, and the mood stops at wrath2.
			id.IDGryz = tool.IDInstr = i % 4;
			target.SendMessage("OnTriggerEnter2D", i % 2 == 0 ? tool.GetComponent<Collider2D>() : stone);
			Assert.Equal("o_" + broken[i % 4] + "_break", target.GetComponent<SpriteRenderer>().sprite.name);
			Assert.Equal("c_e_" + moods[i], jerk.GetComponent<SpriteRenderer>().sprite.name);
		}
		// After nine steps the last trigger is start, with zol 7 and vrem 27.
		Assert.Equal("start", jerk.GetComponent<Animator>().lastTrigger);
		Assert.Equal(7, game.zol);
		Assert.Equal(27, game.vrem);
	}

	[Fact]
	public void MenuButtonsSetTheFlagAndLoadTheirGame()
	{
		// Each button sets levelsss.levels for its own game: Play2 sets it true and loads Game2,
		// and Play sets it false and loads Game.
		Make<loadlevel2>("Play2").SendMessage("OnMouseDown");
		Assert.True(levelsss.levels);
		Assert.Equal("Game2", Application.loadedLevelName);
		Make<loadlevel>("Play").SendMessage("OnMouseDown");
		Assert.False(levelsss.levels);
		Assert.Equal("Game", Application.loadedLevelName);
	}

	[Fact]
	public void BackButtonLoadsMenuOnClickOnly()
	{
		var back = Make<MButton>("BackBtn");
		Make<level>("Scene").SendMessage("Start");
		back.SendMessage("OnMouseDown");
		Assert.Equal("Game", Application.loadedLevelName);
		back.SendMessage("OnMouseUpAsButton");
		Assert.Equal("Menu", Application.loadedLevelName);
	}

	[Theory]
	[InlineData(V.TOP, H.LEFT, -2f, 3.21875f)]
	[InlineData(V.BOTTOM, H.RIGHT, 2f, -3.21875f)]
	[InlineData(V.CENTER, H.CENTER, 0f, 0f)]
	[InlineData(V.NONE, H.NONE, 7f, 8f)]
	public void LayoutPlacesOnceAgainstTheCamera(V vertical, H horizontal, float x, float y)
	{
		// This is the scene's only camera, so Camera.main finds it; size 5 and aspect 0.5 give a
		// view 5 high and 2.5 wide from the centre, and the button's half-size is 0.5 by 1, so
		// left puts x at −2 and right puts it at 2.
		var camera = game.gameObject.AddComponent<Camera>();
		camera.orthographicSize = 5;
		camera.aspect = 0.5f;
		var button = Make<SpriteRenderer>("Button");
		button.GetComponent<SpriteRenderer>().bounds.size = new Vector3(1, 2, 0);
		button.transform.position = new Vector3(7, 8, 0);
		var resize = button.AddComponent<knopkiresize>();
		resize.verticalAlignment = vertical;
		resize.horizontalAlignment = horizontal;
		resize.hasTopBanner = resize.hasBottomBanner = true;
		button.SendMessage("Update");
		Assert.Equal(x, button.transform.position.x, 4);
		Assert.Equal(y, button.transform.position.y, 4);
		// The layout applies once: after the button is moved, the next Update leaves it at x 1.
		button.transform.position = new Vector3(1, 1, 0);
		button.SendMessage("Update");
		Assert.Equal(1f, button.transform.position.x);
	}
}
