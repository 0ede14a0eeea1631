/*
 * Spends coins held in detectionOfItems to unlock a vehicle, swapping the buy button for the play
 * button and storing the unlock in the static buyed flag. The previous-button handler reads that
 * flag to restore the same button state.
 */
using UnityEngine;
using UnityEngine.UI;

public class unlocking : MonoBehaviour
{
    public GameObject BuyButton;
    public GameObject PlayButton;
    public static int points = 0;
    public static int buyed = 0;
    public GameObject buybtn;

    public Text ScoreUi;
   
    void Start()
    {
        ScoreUi.text = detectionOfItems.CoinsDetection.ToString();


    }
    public void OnBuyButton()
    {
        // Only an exact balance of 300 unlocks here, so 299 or 301 coins do nothing.
        if (detectionOfItems.CoinsDetection == 300)
        {
            detectionOfItems.CoinsDetection -= 100;
            Destroy(BuyButton);
            PlayButton.SetActive(true);
            buyed = 1;
        }
       
       
        // This check still runs after the first branch; with 300 coins it then sees 200, below
        // 700.
        if (VehicleSelect.iD == 2)
        {
            
            buybtn.SetActive(true);
            if (detectionOfItems.CoinsDetection >= 700)
            {
                detectionOfItems.CoinsDetection -= 100;              
                Destroy(BuyButton);
                PlayButton.SetActive(true);
                buyed = 2;
            }
       
        }

       


    }

    public void OnPreviousButton()
    {
        if (buyed == 1)
        {
            BuyButton.SetActive(false);
            PlayButton.SetActive(true);
        }
        if (buyed == 2)
        {
           
            Destroy(BuyButton);
            PlayButton.SetActive(true);
        }



    }

    void Update()
    {
        


    }
}
