/*
 * Drives the main menu: a timed loading screen, switching between the menu, settings and
 * level-selection panels, a sound toggle, outside links, and scene loading by build index. Start
 * pauses audio and launches LoadingScreen, which after 2.5 seconds unpauses audio and hides the
 * loading panel. Start also applies the saved level flags once through LevelLockUnlock. Settings
 * logs analytics events, and Settings and BackBtn request ads while they swap panels.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Analytics;
using Facebook.Unity;

public class MainMenuManager : MonoBehaviour
{

    public GameObject loadingPanel;
    public GameObject mainMenuPanel;
    public GameObject settingsPanel;
    public GameObject LevelSelection;

    /// <summary>
    /// Entries 0 to 8 match saved flags L01 to L09, so the array needs at least nine elements.
    /// </summary>
    public GameObject[] Level;
    public int currentLevel;

    public Text soundStatus;
    /// <summary>
    /// Starts true, matching the audio that is unpaused after loading; SoundBtn flips it.
    /// </summary>
    public bool isSound = true;

    void Start()
    {
        AudioListener.pause = true;
        StartCoroutine(LoadingScreen());
        LevelLockUnlock();

    }

    public void PlayBtn()
    {
        mainMenuPanel.SetActive(false);
        LevelSelection.SetActive(true);
    }

    public void Settings()
    {
        // Unity Analytics
        Dictionary<string, object> Settings = new Dictionary<string, object>();
        Settings.Add("Settings # - ", Application.loadedLevelName);
        Analytics.CustomEvent("Settings", Settings);

        //Facebook Analysis
        FB.LogAppEvent(
            AppEventName.AchievedLevel,

            parameters: new Dictionary<string, object>()
            {
                { AppEventParameterName.Description, "Level" + Application.loadedLevelName + "  Settings" }
            }
        );

        mainMenuPanel.SetActive(false);
        settingsPanel.SetActive(true);
        AdsManager.adsManager.showAds(2);
    }

    public void RateUs()
    {
        // This button and the next two pass a fixed web address to Application.OpenURL and leave
        // the menu as it is.
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.fighting.game");
    }

    public void MoreGames()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
    }

    public void FacebookBtn()
    {
        Application.OpenURL("https://www.facebook.com/examplestudio");
    }

    public void BackBtn()
    {
        // Returns to the main panel from either settings or level selection by hiding both.
        mainMenuPanel.SetActive(true);
        settingsPanel.SetActive(false);
        LevelSelection.SetActive(false);
        AdsManager.adsManager.showAds(0);
    }

    public void LevelToLoad(int level_no)
    {
        // level_no is a build index, not a scene name.
        Application.LoadLevel(level_no);
    }

    public void LevelLockUnlock()
    {
        // A flag of 0, which is also returned when the key was never stored, leaves the entry
        // active. GameplayManager stores 1 when the matching scene is completed, and the entry is
        // then hidden. Example: finishing scene 03 sets L03, so Level[2] is hidden the next time
        // the menu starts.
        if (PlayerPrefs.GetInt("L01") == 0)
        {
            Level[0].SetActive(true);
        }
        else
        {
            Level[0].SetActive(false);
        }

        if (PlayerPrefs.GetInt("L02") == 0)
        {
            Level[1].SetActive(true);
        }
        else
        {
            Level[1].SetActive(false);
        }

        if (PlayerPrefs.GetInt("L03") == 0)
        {
            Level[2].SetActive(true);
        }
        else
        {
            Level[2].SetActive(false);
        }

        if (PlayerPrefs.GetInt("L04") == 0)
        {
            Level[3].SetActive(true);
        }
        else
        {
            Level[3].SetActive(false);
        }

        if (PlayerPrefs.GetInt("L05") == 0)
        {
            Level[4].SetActive(true);
        }
        else
        {
            Level[4].SetActive(false);
        }

        if (PlayerPrefs.GetInt("L06") == 0)
        {
            Level[5].SetActive(true);
        }
        else
        {
            Level[5].SetActive(false);
        }

        if (PlayerPrefs.GetInt("L07") == 0)
        {
            Level[6].SetActive(true);
        }
        else
        {
            Level[6].SetActive(false);
        }

        if (PlayerPrefs.GetInt("L08") == 0)
        {
            Level[7].SetActive(true);
        }
        else
        {
            Level[7].SetActive(false);
        }
        if (PlayerPrefs.GetInt("L09") == 0)
        {
            Level[8].SetActive(true);
        }
        else
        {
            Level[8].SetActive(false);
        }
    }

    public void SoundBtn()
    {
        // The sound state lives only in this flag and AudioListener.pause; nothing here saves it
        // between sessions.
        isSound = !isSound;
        if (isSound)
        {
            soundStatus.text = "SOUND: ON";
            AudioListener.pause = false;
        }

        if (!isSound)
        {
            soundStatus.text = "SOUND: OFF";
            AudioListener.pause = true;
        }
    }

    IEnumerator LoadingScreen()
    {
        // The loading panel stays up for 2.5 seconds of scaled time before audio is unpaused and
        // the panel hidden.
        yield return new WaitForSeconds(2.5f);

        AudioListener.pause = false;

        loadingPanel.SetActive(false);
        yield return null;
    }

}
