/*
 * Checks the ball's sounds and checkpoint results by running Program.Main, or Scene, Touch and Hit
 * directly, with standard output captured. Each test then compares the whole captured text with
 * the lines it expects. The constructor resets the checkpoint statics before each test. Scene
 * rebuilds the clips, sources and indicators on every run.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// The ball joined as the example joins it; what played is read from the stand-in's lines on standard output.
// One class: the level's statics and standard output are shared, so these tests run one after another.
public class BallControlTests {
	/// <summary>
	/// This is the line Hit prints while the constructor's zeros remain and the indicator is
	/// hidden. It follows every hit that is not a checkpoint.
	/// </summary>
	private const string NoChange = "checkpoint 0, last x 0, mod 0, indicator hidden at x 0\n";

	/// <summary>
	/// xUnit builds a new instance for each test, so this runs before every test. Scene does not
	/// set these three fields, so without this reset a RaceHoop's checkpoint 1 would carry into the
	/// next test.
	/// </summary>
	public BallControlTests(){
		LevelControl.currentCheckPoint = 0;
		LevelControl.lastCheckPoint = new Vector3(0f, 0f, 0f);
		LevelControl.mod = 0f;
	}

	private static string Output(Action run){
		// Console.Out is restored in the finally block, so a run that throws does not leave later
		// output captured.
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		// Setting the newline to "\n" lets the expected strings match on every platform.
		output.NewLine = "\n";
		Console.SetOut(output);
		try{
			run();
		}finally{
			Console.SetOut(console);
		}
		return output.ToString();
	}

	private static string Run(params string[] args){
		return Output(() => Program.Main(args));
	}

	[Fact]
	public void RaceHoopIsACheckpoint(){
		// At height 1.2 and z-speed 2 the sound plays at volume 0.8. A RaceHoop also plays
		// goalSound and sets checkpoint 1, with mod -0.3 and the indicator at the hoop's x.
		Assert.Equal("Ball plays ball_onBlueHoopSound at volume 0.8\n"
			+ "Goal plays goalSound at volume 1\n"
			+ "checkpoint 1, last x 4.5, mod -0.3, indicator shown at x 4.5\n", Run("Player1", "RaceHoop:4.5:1.2:2"));
		Assert.True(LevelControl.indicator_hand.GetComponent<Renderer>().enabled);
		Assert.Equal(4.5f, LevelControl.indicator_hand.transform.position.x);
	}

	[Fact]
	public void RaceHoopCountsOnceAndCapsItsVolume(){
		// The same ball hits the same hoop twice. The second hit expects no goal sound, the
		// other-sound clip at volume 2, and checkpoint 1 unchanged.
		BallControl ball = Program.Scene("Player1");
		Collision hoop = Program.Touch("RaceHoop", 3f, 3f);
		Assert.Equal("Ball plays ball_onBlueHoopSound at volume 1\n"
			+ "Goal plays goalSound at volume 1\n"
			+ "checkpoint 1, last x 3, mod -0.3, indicator shown at x 3\n"
			+ "Ball plays ball_onOtherSound at volume 2\n"
			+ "checkpoint 1, last x 3, mod -0.3, indicator shown at x 3\n", Output(() => {
				Program.Hit(ball, hoop, 2f);
				Program.Hit(ball, hoop, 2f);
			}));
	}

	[Fact]
	public void ScoreColliderSoundsItsHoop(){
		Assert.Equal("Ball plays ball_onBlueHoopSound at volume 0.8\n"
			+ "Hoop plays scoreSound at volume 1\n"
			+ "Hoop plays animation at volume 1\n" + NoChange, Run("Player1", "BallCollider:0:1.2:2"));
	}

	[Fact]
	public void HitSoundsFollowTheTag(){
		Assert.Equal("Ball plays ball_onPlayerHitSound at volume 0.8\n" + NoChange
			+ "Ball plays ball_onOtherSound at volume 0.8\n" + NoChange
			+ "Ball plays ball_bounce at volume 0.8\n" + NoChange,
			Run("Player2", "Player1:0:1.2:2", "Wall:0:1.2:2", "BlueHoop:0:1.2:2"));
	}

	[Fact]
	public void RampPlaysItsSoundUnlessItIsTheBeamRamp(){
		BallControl ball = Program.Scene("Player1");
		Collision ramp = Program.Touch("Ramp", 0f, 1.2f);
		// Touch leaves the contact's z and normal at zero, so they are set here. With rampName
		// "Ramp" the ramp sound plays, and with "BeamRamp" the other sound plays.
		ramp.contacts[0].point.z = 7f;
		ramp.contacts[0].normal = new Vector3(0f, 0.8f, -0.6f);
		GlobalControl.rampName = "Ramp";
		Assert.Equal("Ball plays ball_onRampSound at volume 0.8\n" + NoChange, Output(() => Program.Hit(ball, ramp, 2f)));
		GlobalControl.rampName = "BeamRamp";
		Assert.Equal("Ball plays ball_onOtherSound at volume 0.8\n" + NoChange, Output(() => Program.Hit(ball, ramp, 2f)));
		// rampName is static, so it is cleared to keep it out of later tests.
		GlobalControl.rampName = null;
	}

	[Fact]
	public void InactiveBallPlaysNoHitSoundButStillChecksTheRules(){
		BallControl ball = Program.Scene("Player1");
		// With imActive false, touching its own tag still plays ballCollision and the rule-break
		// sound, while the wall plays nothing.
		ball.imActive = false;
		Assert.Equal("Ball plays ball_ballCollision at volume 0.8\n"
			+ "RuleBreak plays ruleBreakSound at volume 1\n" + NoChange
			+ NoChange, Output(() => {
				Program.Hit(ball, Program.Touch("Player1", 0f, 1.2f), 2f);
				Program.Hit(ball, Program.Touch("Wall", 0f, 1.2f), 2f);
			}));
	}

	[Fact]
	public void APlayerBreaksTheRuleOnlyOnItsOwnTag(){
		Assert.Equal("Ball plays ball_bounce at volume 0.8\n"
			+ "Ball plays ball_ballCollision at volume 0.8\n"
			+ "RuleBreak plays ruleBreakSound at volume 1\n" + NoChange
			+ "Ball plays ball_bounce at volume 0.8\n" + NoChange,
			Run("Player1", "Player1:0:1.2:2", "Player2:0:1.2:2"));
		// With Player2 as the current tag, the rule-break sound is expected before ballCollision,
		// which is the reverse of the Player1 order above.
		Assert.Equal("Ball plays ball_bounce at volume 0.8\n"
			+ "RuleBreak plays ruleBreakSound at volume 1\n"
			+ "Ball plays ball_ballCollision at volume 0.8\n" + NoChange,
			Run("Player2", "Player2:0:1.2:2"));
	}

	[Fact]
	public void ImpactVolumeComesFromTheContactsHeight(){
		// At z-speed 2, a contact height of 0.9 gives volume 0.6, and heights of -1.2 and 0.3 both
		// give 0.8.
		Assert.Equal("Ball plays ball_onOtherSound at volume 0.6\n" + NoChange
			+ "Ball plays ball_onOtherSound at volume 0.8\n" + NoChange
			+ "Ball plays ball_onOtherSound at volume 0.8\n" + NoChange,
			Run("Player1", "Wall:0:0.9:2", "Wall:0:-1.2:2", "Wall:0:0.3:2"));
	}

	[Fact]
	public void FasterBallPlaysSofter(){
		// A z-speed of 20 instead of 2 halves the volume from 0.8 to 0.4.
		Assert.Equal("Ball plays ball_onOtherSound at volume 0.4\n" + NoChange, Run("Player1", "Wall:0:1.2:20"));
	}

	[Fact]
	public void BallMovingTowardMinusZKeepsTheVolumeSetLast(){
		// The second hit, at height 1.5 with negative z-speed, keeps the 0.6 volume set by the
		// first hit.
		Assert.Equal("Ball plays ball_onOtherSound at volume 0.6\n" + NoChange
			+ "Ball plays ball_onOtherSound at volume 0.6\n" + NoChange,
			Run("Player1", "Wall:0:0.9:2", "Wall:0:1.5:-2"));
	}

	[Fact]
	public void ChangeSoundSetsTheRollingClip(){
		// Sound numbers 1, 2 and 3 select the red hoop, blue hoop and ramp clips. Number 7 leaves
		// the ramp clip in place.
		Assert.Equal("Ball's clip: ball_onRedHoopSound\n"
			+ "Ball's clip: ball_onBlueHoopSound\n"
			+ "Ball's clip: ball_onRampSound\n"
			+ "Ball's clip: ball_onRampSound\n", Run("Player1", "1", "2", "3", "7"));
	}
}
