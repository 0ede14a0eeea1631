/*
 * Opens two external store pages through Application.OpenURL, one listing the developer's games
 * and one for rating this game.
 */
using UnityEngine;

public class moregames : MonoBehaviour
{
    public void MoreGames()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
    }
    public void RateUs()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplestudio.crazyoffroadttruckdriver");
    }

}
