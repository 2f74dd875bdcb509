// The engine's part: builds the scenes' objects, sends them Unity's messages, prints what changed.
using System;
using UnityEngine;

// Play2 is pressed before Play, and the test expects Game2 with levels true and then Game with
// false; each load also empties the stub's scene list.
var play = Make<loadlevel>("Play");
var play2 = Make<loadlevel2>("Play2");
play2.SendMessage("OnMouseDown");
Console.WriteLine("menu: loadlevel2 loads " + Application.loadedLevelName + ", levels " + levelsss.levels);
play.SendMessage("OnMouseDown");
Console.WriteLine("menu: loadlevel loads " + Application.loadedLevelName + ", levels " + levelsss.levels);

// The scene is rebuilt after the loads emptied it: a Main Camera Game with a finish object to
// clone, a Hit sound, and the racet2 racket that Ball hands to each ball.
var game = new GameObject("Main Camera").AddComponent<Game>();
game.finish = new GameObject("finish");
var hit = new GameObject("Hit").AddComponent<AudioSource>();
var racket = new GameObject("racet2").transform;
// A ball at x 0.3 is a racket hit, which the test expects to leave at x velocity 0.25.
var velocity = Ball(0.3f).GetComponent<Rigidbody2D>().velocity;
Console.WriteLine("racket hit: ball velocity " + velocity.x + ", Hit playing " + hit.isPlaying + ", plaeyr1 " + game.plaeyr1);
// Two misses follow; the prints check that racet2 is gone after the first and that a finish clone
// exists after the second.
Ball(0.7f);
Console.WriteLine("miss: racet2 gone " + (GameObject.Find("racet2") == null) + ", fin " + game.fin);
Ball(0.65f);
Console.WriteLine("second miss: fin " + game.fin + ", finish shown " + (GameObject.Find("finish(Clone)") != null));

// The earlier clone goes first, so the next print shows only the clone the over zone makes.
GameObject.Destroy(GameObject.Find("finish(Clone)"));
var ball = Make<Collider2D>("ball");
ball.tag = "ball";
var zone = Make<over>("Over");
Trigger(zone, ball);
var zone2 = Make<over2>("Over2");
Trigger(zone2, ball);
Console.WriteLine("zones: over shows finish " + (GameObject.Find("finish(Clone)") != null) + ", over2 plaeyr2 " + game.plaeyr2);

// Game.rec is a static int that no scene load resets, so it carries into this and any later record
// check.
var lose = Make<proig>("Lose");
game.rexz = 12;
Trigger(lose, ball);
Console.WriteLine("best score: rexz 12 gives rec " + Game.rec);

Console.Write("texts of record, record1, record2:");
// Each text gets its TextMesh before Awake, then one Update to fill it from the Game.
foreach (var text in new[] { Make<record>("Record"), Make<record1>("Score2"), Make<record2>("Score1") }) {
	text.AddComponent<TextMesh>();
	text.SendMessage("Awake");
	text.SendMessage("Update");
	Console.Write(" " + text.GetComponent<TextMesh>().text);
}

// With size 5 and aspect 0.5 the view reaches 2.5 to each side, so a 1-wide button aligned left is
// expected at x −2.5 + 0.5 = −2.
var camera = game.gameObject.AddComponent<Camera>();
camera.orthographicSize = 5;
camera.aspect = 0.5f;
var button = Make<SpriteRenderer>("PauseBtn");
button.GetComponent<SpriteRenderer>().bounds.size = new Vector3(1, 2, 0);
var resize = button.AddComponent<knopkiresize>();
resize.verticalAlignment = knopkiresize.VerticalAlignment.TOP;
resize.horizontalAlignment = knopkiresize.HorizontalAlignment.LEFT;
resize.hasTopBanner = true;
button.SendMessage("Update");
Console.WriteLine("\nknopkiresize TOP LEFT, top banner: " + button.transform.position.x + ", " + button.transform.position.y);

// BackBtn exists before Scene's Start runs; the test shows that mouse-down keeps the level and
// only the click loads Menu.
var back = Make<MButton>("BackBtn");
Make<level>("Scene").SendMessage("Start");
back.SendMessage("OnMouseDown");
Console.WriteLine("back button pressed: level " + Application.loadedLevelName);
back.SendMessage("OnMouseUpAsButton");
Console.WriteLine("back button clicked: level " + Application.loadedLevelName);

// Play2 loads Game2 and empties the scene, so a new Game is made for the smashing scripts.
play2.SendMessage("OnMouseDown");
game = new GameObject("Main Camera").AddComponent<Game>();
var jerk = Make<SpriteRenderer>("Jerk");
jerk.AddComponent<Animator>();
var monitor = Make<SpriteRenderer>("o_monitor_normal");
monitor.AddComponent<GryzID>().IDGryz = 2;
monitor.AddComponent<load>();
var hammer = Make<Collider2D>("Hammer");
hammer.AddComponent<instrID>().IDInstr = 2;
Console.Write("smash, hit after hit, Jerk:");
for (var i = 0; i < 9; i++) {
	Trigger(monitor, hammer);
	Console.Write(" " + jerk.GetComponent<SpriteRenderer>().sprite.name);
}
Console.WriteLine("; " + monitor.GetComponent<SpriteRenderer>().sprite.name + ", trigger " + jerk.GetComponent<Animator>().lastTrigger + ", zol " + game.zol + ", vrem " + game.vrem);

// Returns the GameObject, not the T component it adds beside the Transform.
GameObject Make<T>(string name) where T : Component, new()
{
	var made = new GameObject(name);
	made.AddComponent<T>();
	return made;
}

GameObject Ball(float x)
{
	var newBall = Make<Rigidbody2D>("ball");
	newBall.transform.position = new Vector3(x, 0, 0);
	newBall.AddComponent<ball2>().racket2 = racket;
	newBall.SendMessage("OnCollisionEnter2D", new Collision2D());
	return newBall;
}

// Passes the other object's first Collider2D, or null when it has none.
void Trigger(GameObject target, GameObject other)
{
	target.SendMessage("OnTriggerEnter2D", other.GetComponent<Collider2D>());
}
