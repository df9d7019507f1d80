/*
 * Runs one ball through a list of collisions and sound changes given on the command line, and
 * prints what results. Main hands the first argument to Scene, which fills the static fields of
 * GlobalControl, LevelControl and BallControl and builds the ball. Each later argument either
 * calls ChangeSound, or goes through Touch, which builds the object hit, and then Hit, which sets
 * the ball's velocity, calls OnCollisionEnter and prints LevelControl's checkpoint state. Scene
 * must run before Hit, because Hit reads the indicator that Scene creates.
 */
using System;
using System.Globalization;
using UnityEngine;

// Does the engine's part for one ball, with the stand-in in stubs/: it builds the ball's scene,
// then calls BallControl's messages in the order that the command line gives.
public class Program {
	public static void Main(string[] args){
		// With no arguments, only the usage text is printed and no scene is built.
		if(args.Length == 0){
			Console.WriteLine("usage: Example CURRENT_TAG [TAG:X:Y:VZ | N]...");
			Console.WriteLine("  TAG:X:Y:VZ  the ball hits a new object tagged TAG at x = X, touching it at height Y, moving at (0, 0, VZ)");
			Console.WriteLine("  N           calls ChangeSound(N) and prints the ball's clip");
			return;
		}
		BallControl ball = Scene(args[0]);
		for(int i = 1; i < args.Length; i++){
			// An argument with no colon is a sound number for ChangeSound. Any other argument is
			// read as TAG:X:Y:VZ, and parts after the fourth are ignored.
			string[] parts = args[i].Split(':');
			if(parts.Length == 1){
				// int.Parse uses the current culture and throws a FormatException on text such as
				// "1.5".
				ball.ChangeSound(int.Parse(parts[0]));
				AudioClip clip = ball.GetComponent<AudioSource>().clip;
				Console.WriteLine("Ball's clip: " + (clip == null ? "none" : clip.name));
			}else{
				Hit(ball, Touch(parts[0], Number(parts[1]), Number(parts[2])), Number(parts[3]));
			}
		}
	}

	// The ball, the level's clips, sources and indicators, as a level's set-up leaves them.
	public static BallControl Scene(string currentTag){
		GlobalControl.currentTag = currentTag;
		// Each clip is named after the field that holds it, so printed lines such as "Ball plays
		// scoreSound" show which field was played.
		LevelControl.ball_onRedHoopSound = Clip("ball_onRedHoopSound");
		LevelControl.ball_onBlueHoopSound = Clip("ball_onBlueHoopSound");
		LevelControl.ball_onRampSound = Clip("ball_onRampSound");
		LevelControl.ball_onPlayerHitSound = Clip("ball_onPlayerHitSound");
		LevelControl.ball_onOtherSound = Clip("ball_onOtherSound");
		LevelControl.ball_bounce = Clip("ball_bounce");
		LevelControl.ball_ballCollision = Clip("ball_ballCollision");
		LevelControl.scoreSound = Clip("scoreSound");
		// These two sources sit on their own GameObjects, so their printed lines start with
		// "RuleBreak" and "Goal" rather than "Ball".
		LevelControl.ruleBreakSound = new GameObject("RuleBreak").AddComponent<AudioSource>();
		LevelControl.ruleBreakSound.clip = Clip("ruleBreakSound");
		LevelControl.goalSound = new GameObject("Goal").AddComponent<AudioSource>();
		LevelControl.goalSound.clip = Clip("goalSound");
		// The indicators get Renderers so Hit can read enabled, which starts as false.
		LevelControl.indicator = new GameObject("Indicator");
		LevelControl.indicator.AddComponent<Renderer>();
		LevelControl.indicator_hand = new GameObject("IndicatorHand");
		LevelControl.indicator_hand.AddComponent<Renderer>();
		BallControl.maxVelocity = 10f;

		GameObject ball = new GameObject("Ball");
		ball.AddComponent<Rigidbody>();
		ball.AddComponent<AudioSource>();
		BallControl control = ball.AddComponent<BallControl>();
		control.imActive = true;
		// Awake is called directly and once, after every static above and all three components are
		// in place.
		control.Awake();
		return control;
	}

	// A new object tagged tag at x, touching the ball at height y; a BallCollider stands in a hoop.
	public static Collision Touch(string tag, float x, float y){
		GameObject other = new GameObject(tag);
		other.tag = tag;
		other.transform.position = new Vector3(x, 0f, 0f);
		// Only a "BallCollider" gets a parent "Hoop" with an AudioSource and an Animation; the
		// tests expect the score sound and the animation to be printed under that name.
		if(tag == "BallCollider"){
			GameObject hoop = new GameObject("Hoop");
			hoop.AddComponent<AudioSource>();
			hoop.AddComponent<Animation>();
			other.transform.parent = hoop.transform;
		}
		Collision collision = new Collision();
		collision.collider = other.AddComponent<Collider>();
		// There is one contact, at (x, y, 0), and its normal is left as the zero vector.
		collision.contacts = new ContactPoint[] { new ContactPoint { point = new Vector3(x, y, 0f) } };
		return collision;
	}

	// The ball, moving at (0, 0, vz), enters the collision; then the checkpoint state.
	public static void Hit(BallControl ball, Collision collision, float vz){
		ball.GetComponent<Rigidbody>().velocity = new Vector3(0f, 0f, vz);
		ball.OnCollisionEnter(collision);
		Console.WriteLine("checkpoint " + LevelControl.currentCheckPoint + ", last x " + Text(LevelControl.lastCheckPoint.x)
			+ ", mod " + Text(LevelControl.mod) + ", indicator " + (LevelControl.indicator.GetComponent<Renderer>().enabled ? "shown" : "hidden")
			+ " at x " + Text(LevelControl.indicator.transform.position.x));
	}

	private static AudioClip Clip(string name){
		AudioClip clip = new AudioClip();
		clip.name = name;
		return clip;
	}

	private static float Number(string text){
		// The invariant culture makes "4.5" parse the same on every machine; "4,5" throws a
		// FormatException.
		return float.Parse(text, CultureInfo.InvariantCulture);
	}

	private static string Text(float number){
		// The format gives at most three decimals and drops trailing zeros, so 4.5f prints as
		// "4.5" and 0 prints as "0".
		return number.ToString("0.###", CultureInfo.InvariantCulture);
	}
}
