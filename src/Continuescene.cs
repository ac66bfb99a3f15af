/*
 * Reloads the scene whose build index is saved under the SavedScene PlayerPrefs key.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class Continuescene : MonoBehaviour
{
    int continutoescene;

    public void ContinueGame()
    {
        continutoescene = PlayerPrefs.GetInt("SavedScene");
        // GetInt yields 0 for a missing key, so 0 means nothing to load.
        if (continutoescene != 0)
        {
            SceneManager.LoadScene(continutoescene);
        }
        else
        {
            return;
        }
        
    }
}
