/*
 * Trigger handler that does two things. Each item it touches raises this instance's own score and
 * is destroyed. When the player touches it, it adds 100 coins to a static total and destroys
 * itself.
 */
using UnityEngine;
using UnityEngine.UI;


public class detectionOfItems : MonoBehaviour {
	public static int CoinsDetection = 0;
	float score = 0;
	public Text score1;
	public Text coin1;


	// Use this for initialization
	void Start () {

	}

	void OnTriggerEnter (Collider other)
	{
		
		
		if (other.gameObject.CompareTag ("Item")) {
			print ("detected");

			score++;
			score1.text = score.ToString ();
			print ("score " + score);


			Destroy (other.gameObject);


			
		}

		if (other.gameObject.CompareTag ("Player")) {
			print ("detected");


			// Destroy is deferred to the end of the frame, so the coin update below still runs.
			Destroy (this.gameObject);
			// The coin total is static, so every instance adds to the same shared value.
			CoinsDetection += 100;
			coin1.text = CoinsDetection.ToString ();
			
			
		}

	}	



	// Update is called once per frame
	void Update () {

	}

}
