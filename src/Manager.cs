/*
 * Plays one round of rock-paper-scissors against a random computer pick. Play takes the player's
 * choice as a string and draws the computer's choice from Choices. It writes the outcome text to
 * Result and shows both picks as sprites. The other two methods reload the game scene or return to
 * the main menu.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Manager : MonoBehaviour
{
    public Text Result;
    public Image AIChoice;
    public Image PlayerChoice;
    /// <summary>
    /// Entries must match the case labels "Rock", "Paper" or "Scissor" exactly; an empty array
    /// makes the index below throw.
    /// </summary>
    public string[] Choices;

    public Sprite Rock,Paper,Scissor;

    public void Play(string myChoice)
    {
        // Integer Random.Range excludes its upper bound, so with three entries the index is 0, 1
        // or 2, each equally likely.
        string AI = Choices[Random.Range(0, Choices.Length)];
        switch(AI)
        {
            case "Rock":
                // "Menang" is set where the player's pick beats the AI's, "Kalah" where it loses,
                // and "Seri" on the same pick. For example, AI Rock against player Paper gives
                // "Menang".
                switch(myChoice)
                {
                    case "Rock":
                        Result.text = "Seri";
                        PlayerChoice.sprite = Rock;
                        break;
                    case "Paper":
                        Result.text = "Menang";
                        PlayerChoice.sprite = Paper;
                        break;
                    case "Scissor":
                        Result.text = "Kalah";
                        PlayerChoice.sprite = Scissor;
                        break;
                }
                // This is set even when myChoice matches no case, and in that case Result and
                // PlayerChoice keep the previous round's values.
                AIChoice.sprite = Rock;
                break;
            case "Paper":
                switch (myChoice)
                {
                    case "Rock":
                        Result.text = "Kalah";
                        PlayerChoice.sprite = Rock;
                        break;
                    case "Paper":
                        Result.text = "Seri";
                        PlayerChoice.sprite = Paper;
                        break;
                    case "Scissor":
                        Result.text = "Menang";
                        PlayerChoice.sprite = Scissor;
                        break;
                }
                AIChoice.sprite = Paper; break;
            case "Scissor":
                switch (myChoice)
                {
                    case "Rock":
                        Result.text = "Menang";
                        PlayerChoice.sprite = Rock;
                        break;
                    case "Paper":
                        Result.text = "Kalah";
                        PlayerChoice.sprite = Paper;
                        break;
                    case "Scissor":
                        Result.text = "Seri";
                        PlayerChoice.sprite = Scissor;
                        break;
                }
                AIChoice.sprite = Scissor; break;
        }
    }

    public void BackScene()
    {
        SceneManager.LoadScene("MainMenu");
    }

    public void RestartGame()
    {
        SceneManager.LoadScene("GamePlay");
    }
}
