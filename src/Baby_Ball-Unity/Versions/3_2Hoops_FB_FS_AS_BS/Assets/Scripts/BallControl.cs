/*
 * Plays the ball's impact sounds and, when the ball passes a race hoop, updates the shared
 * LevelControl state. Each collision first derives a volume from its contact points, capped in
 * proportion when speed exceeds maxVelocity. If imActive is set, one clip is then chosen by the
 * collider's tag, the contact geometry and GlobalControl.rampName. A race hoop also moves the
 * indicators, records a checkpoint and lowers LevelControl.mod. Hitting a collider whose tag
 * matches GlobalControl.currentTag plays the rule-break sound.
 */
using UnityEngine;


[System.Serializable]
public class BallControl : MonoBehaviour {
	public LayerMask layerMask;
	public float skinWidth;
	public bool imActive = false;
	private Rigidbody myRigidbody;
	private GameObject[] objArray;
	private AudioSource myAudio;

	public AudioClip normalRollSound;
	public AudioClip highRollSound;
	public AudioClip lowRollSound;
	public bool isOnRamp;
	private float velMag;
	private float maxVol = 1.0f;
	private float m;
	private bool wasPlaying;
	private int state;

	private bool isInGame;
	private LevelControl manager;
	private float theVolume;
	private ContactPoint contact;
	private float impactvel;
	public static bool allowthru;
	public static float maxVelocity;

	/// <summary>
	/// Swaps the looping clip by location code: 1 for the red hoop, 2 for the blue hoop, 3 for the
	/// ramp. Any other value leaves the clip unchanged.
	/// </summary>
	public virtual void ChangeSound(int loc){
		if(loc == 1){
			myAudio.clip = LevelControl.ball_onRedHoopSound;
		}else if(loc == 2){
			myAudio.clip = LevelControl.ball_onBlueHoopSound;
		}else if(loc == 3){
			myAudio.clip = LevelControl.ball_onRampSound;
		}
	}

	public virtual void Awake(){
        myRigidbody = GetComponent<Rigidbody>();
        myAudio = GetComponent<AudioSource>();
		isInGame = GlobalControl.isInGame;
	}

	public virtual void Update(){
		
	}
	
	public virtual void OnCollisionEnter(Collision collInfo){
		// The contact field ends up holding the last contact point, and the ramp test below reads
		// its normal and point.
		foreach(var contact in collInfo.contacts){
			this.contact = contact;
			impactvel = Mathf.Abs(contact.point.y);
			// theVolume persists between collisions, so a new volume is computed only when this
			// contact's height exceeds the stored value and the ball is not moving toward negative
			// z faster than 1.
			if(impactvel > theVolume && myRigidbody.velocity.z > -1){
				if(!isInGame){
					manager = GetComponent<LevelControl>();
				}else{
					manager = GetComponent<LevelControl>();
				}
				// For example, with maxVol 1 and a contact height of 3, theVolume becomes 2.
				theVolume = (maxVol*impactvel)/1.5f;
				float v = Mathf.Sqrt(myRigidbody.velocity.x * myRigidbody.velocity.x + myRigidbody.velocity.y * myRigidbody.velocity.y+myRigidbody.velocity.z*myRigidbody.velocity.z);
				if(v > maxVelocity){
					// Speed scaling: with maxVelocity 10, v 20 and theVolume 0.6, the volume
					// becomes 0.3.
					theVolume = theVolume *(maxVelocity/v);
				}
			}
		}
		if(imActive == true){
			if(collInfo.collider.tag == "RaceHoop"){
				// Untagging the hoop makes it count only once; later hits on it fall through to
				// the other branches.
				collInfo.collider.tag = "Untagged";
				LevelControl.mod -= 0.3f;
				// Only this branch clamps the volume to maxVol.
				if(theVolume > maxVol){
					theVolume = maxVol;
				}
				GetComponent<AudioSource>().PlayOneShot(LevelControl.ball_onBlueHoopSound,theVolume);
				LevelControl.indicator.gameObject.GetComponent<Renderer>().enabled = true;
				LevelControl.indicator_hand.gameObject.GetComponent<Renderer>().enabled = true;
				LevelControl.indicator.transform.position = new Vector3(collInfo.collider.gameObject.transform.position.x,LevelControl.indicator.transform.position.y,LevelControl.indicator.transform.position.z);
				LevelControl.indicator_hand.transform.position = new Vector3(collInfo.collider.gameObject.transform.position.x,LevelControl.indicator_hand.transform.position.y,LevelControl.indicator_hand.transform.position.z);
				// The checkpoint keeps only the hoop's x position, with y and z set to 0.
				LevelControl.lastCheckPoint = new Vector3(collInfo.collider.gameObject.transform.position.x,0f,0f);
				LevelControl.currentCheckPoint += 1;
				LevelControl.GoalSoundPlay();
			}else if(contact.normal.y >= 0.12f && (contact.point.z > 6.25) && GlobalControl.rampName != "BeamRamp"){
				// hit the ramp
				GetComponent<AudioSource>().PlayOneShot(LevelControl.ball_onRampSound,theVolume);
			}else if(GlobalControl.currentTag == "Player2" && collInfo.collider.tag == "Player1"){
				GetComponent<AudioSource>().PlayOneShot(LevelControl.ball_onPlayerHitSound,theVolume);
			}else if(collInfo.collider.tag != "Ball" && collInfo.collider.tag != "Player2" && collInfo.collider.tag != "Player1" && collInfo.collider.tag != "RaceHoop" && collInfo.collider.tag != "RedHoop" && collInfo.collider.tag != "BlueHoop"){
				if(collInfo.collider.tag == "BallCollider"){
					GetComponent<AudioSource>().PlayOneShot(LevelControl.ball_onBlueHoopSound,theVolume);
					collInfo.collider.gameObject.transform.parent.gameObject.GetComponent<AudioSource>().PlayOneShot(LevelControl.scoreSound);
					collInfo.collider.gameObject.transform.parent.gameObject.GetComponent<Animation>().Play();
				}else{
					GetComponent<AudioSource>().PlayOneShot(LevelControl.ball_onOtherSound,theVolume);
				}
			}else{
				// play the single hit sound at the appriproate volume
				GetComponent<AudioSource>().PlayOneShot(LevelControl.ball_bounce,theVolume);
				
			}
		}
		
		// The loop body does not use i, so the first matching branch plays the sounds and then
		// breaks.
		for(int i = 0; i < 2;i++){
			if(GlobalControl.currentTag == collInfo.collider.tag && GlobalControl.currentTag != "Player2"){
				GetComponent<AudioSource>().PlayOneShot(LevelControl.ball_ballCollision,theVolume);
				LevelControl.ruleBreakSound.Play();
				break;
			}else if(GlobalControl.currentTag == collInfo.collider.tag && GlobalControl.currentTag != "Player1"){
				LevelControl.ruleBreakSound.Play();
				GetComponent<AudioSource>().PlayOneShot(LevelControl.ball_ballCollision,theVolume);
				break;
			}
		}
	}
}
