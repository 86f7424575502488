/*
 * Runs one level's session: a loading delay, a countdown, and the completed or failed outcome with
 * its analytics, ad requests and saved progress. Start pauses audio and launches Loading, which
 * after 2.5 seconds unpauses audio and starts LevelTimer. The timer running out, a call to
 * OtherClassCalling, or reaching targetKills through EnemiesKillCounter each start LevelStatus,
 * which waits before showing the matching panel. levelTimerRoutine holds the running countdown so
 * that completion and outside failure can stop it. A finished rewarded video, announced by the
 * rewardedCompleted event on AdsManager, revives the player with a fresh countdown.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;
using Facebook.Unity;


public class GameplayManager : MonoBehaviour
{

    public int targetKills;
    int enemiesCounter;

    public GameObject loadingPanel;
    public GameObject levelFailedPanel;
    public GameObject levelCompletePanel;
    public GameObject dialoguePanel;
    public GameObject pausePanel;

    GameObject vGameController_GO;

	public float levelTimer;
	public Text levelTimerText;
	Coroutine levelTimerRoutine;

    public GameObject player;
    public GameObject watchVideo;

    bool isInfo;
    public GameObject infoPanel;

    private bool adBool = true;

    private void OnEnable()
    {
        // The handler is attached while the object is enabled and removed in OnDisable, so the
        // event stops calling this manager once it is disabled or its scene is unloaded.
        AdsManager.rewardedCompleted += AdsManager_rewardedCompleted;
    }


    private void OnDisable()
    {
        AdsManager.rewardedCompleted -= AdsManager_rewardedCompleted;
    }

    /// <summary>
    /// After a rewarded video the player gets 100 health, a 300-second countdown shown as 5:00,
    /// audio back on and the failed panel hidden. The handle is replaced so that a later completion
    /// stops this new countdown.
    /// </summary>
    private void AdsManager_rewardedCompleted()
    {
        watchVideo.SetActive(true);
        player.GetComponent<Invector.CharacterController.vCharacter>().currentHealth = 100;
        levelTimer = 300;
        AudioListener.pause = false;
        levelTimerRoutine = StartCoroutine(LevelTimer());
        levelFailedPanel.SetActive(false);
    }

    // Use this for initialization
    void Start()
    {
        loadingPanel.SetActive(true);

        // The rewarded-video button is taken by its position as the fourth child of the failed
        // panel.
        watchVideo = levelFailedPanel.transform.GetChild(3).gameObject;

        player = GameObject.FindGameObjectWithTag("Player");

        AudioListener.pause = true;

        vGameController_GO = GameObject.Find("vGameController");

        // The kill count starts from the saved value, or 0 when nothing is stored, and this class
        // never writes it back.
        enemiesCounter = PlayerPrefs.GetInt("EnemiesCounter");

       
        StartCoroutine(Loading());
    }

    // Update is called once per frame
    void Update()
    {
      
    }

    IEnumerator LevelTimer()
    {
        // Counting starts after half a second. The timer then loses Time.deltaTime each frame, so
        // a slowed timeScale slows it too.
        yield return new WaitForSeconds(.5f);
		while (levelTimer >= 0)
		{
			levelTimer -= Time.deltaTime;
			// Shows minutes and zero-padded seconds, both truncated: 125.7 shows as 2:05.
			levelTimerText.text = string.Format("{0}:{1:00}", (int)(levelTimer / 60), (int)(levelTimer % 60));

			if(levelTimer <= 0)
			{
                // Reaching zero starts the failure sequence. The loop's next check then finds the
                // value below zero and ends the countdown.
                StartCoroutine(LevelStatus(false));
			}
			yield return null;
        }
    }

    IEnumerator Loading()
    {
        yield return new WaitForSeconds(2.5f);
        loadingPanel.SetActive(false);

        AudioListener.pause = false;

        
        levelTimerRoutine = StartCoroutine (LevelTimer ());
        yield return null;
    }
		
    IEnumerator LevelStatus(bool status)
    {
        // WaitForSeconds uses scaled time, so this 5-second wait stretches while the pause button
        // has slowed the game.
        yield return new WaitForSeconds(5);

        AudioListener.pause = true;
        if (status)
        {
            // when level is completed

            // Unity Analytics Level Complete
            Dictionary<string, object> level_complete = new Dictionary<string, object>();
            level_complete.Add("Level Complte & Level # - ", Application.loadedLevelName);
            Analytics.CustomEvent("Level Complete", level_complete);

                      

            //Facebook Analysis
            FB.LogAppEvent(
               AppEventName.AchievedLevel,
               parameters: new Dictionary<string, object>() {
                { AppEventParameterName.Description, "Level" + Application.loadedLevelName + "  Complete' User is at Level 1" }
               }
           );

            levelCompletePanel.SetActive(true);

           AdsManager.adsManager.showAds(4);
            
            // Scene names 01 to 09 set flags L01 to L09, which MainMenuManager.LevelLockUnlock
            // reads to toggle its Level entries. Any other scene name stores nothing.
            if (Application.loadedLevelName == ("01"))
            {
                PlayerPrefs.SetInt("L01", 1);
            }
            if (Application.loadedLevelName == ("02"))
            {
                PlayerPrefs.SetInt("L02", 1);
            }
            if (Application.loadedLevelName == ("03"))
            {
                PlayerPrefs.SetInt("L03", 1);
            }
            if (Application.loadedLevelName == ("04"))
            {
                PlayerPrefs.SetInt("L04", 1);
            }
            if (Application.loadedLevelName == ("05"))
            {
                PlayerPrefs.SetInt("L05", 1);
            }
            if (Application.loadedLevelName == ("06"))
            {
                PlayerPrefs.SetInt("L06", 1);
            }
            if (Application.loadedLevelName == ("07"))
            {
                PlayerPrefs.SetInt("L07", 1);
            }
            if (Application.loadedLevelName == ("08"))
            {
                PlayerPrefs.SetInt("L08", 1);
            }
            if (Application.loadedLevelName == ("09"))
            {
                PlayerPrefs.SetInt("L09", 1);
            }

            yield return null;
            
        }
        if (!status)
        {            
            // Each failure offers the interstitial again until a rewarded video is asked for.
            adBool = true;
            levelFailedPanel.SetActive(true);

       

            // Unity Analytics Level Failed
            Dictionary<string, object> level_failed = new Dictionary<string, object>();
            level_failed.Add("Level Failed & Level # - ", Application.loadedLevelName);
            Analytics.CustomEvent("Level Failed", level_failed);

            //Facebook Analysis
            FB.LogAppEvent(
               AppEventName.AchievedLevel,
               parameters: new Dictionary<string, object>() {
                { AppEventParameterName.Description, "Level" + Application.loadedLevelName + "  Failed" }
               }
           );

            // These six seconds are the window for asking for a rewarded video. After them the
            // button is hidden, and showAds(4) runs only if _RewardedAdVideo has not cleared
            // adBool in the meantime.
            yield return new WaitForSeconds(6f);

            watchVideo.SetActive(false);

            if (adBool)
            {
                AdsManager.adsManager.showAds(4);
            }


            yield return null;


        }
    }

    public void EnemiesKillCounter()
    {
        
        // Example: with a saved count of 0 and targetKills of 5, the fifth call completes the
        // level. A saved count already above the target never equals it.
        enemiesCounter++;
        // Exact equality means completion starts once, on the kill that reaches the target; the
        // countdown stops there so it cannot fail the completed level.
        if (enemiesCounter == targetKills)
        {
            if (levelTimerRoutine != null)
            {
                StopCoroutine(levelTimerRoutine);
            }
            StartCoroutine(LevelStatus(true));
        }
    }

    public void _RewardedAdVideo()
    {
        AdsManager.adsManager.showRewardedVideo();
        // Clearing adBool stops the failure sequence from also making its showAds(4) request when
        // its wait ends.
        adBool = false;
    }

    #region BUTTONS
    public void _RestartBtn()
    {
        // The time scale is reset to 1 because pausing leaves it at 0.01, and Time.timeScale keeps
        // its value across scene loads.
        Time.timeScale = 1;
        Application.LoadLevel(Application.loadedLevel);
    }

    public void _HomeBtn()
    {
        Time.timeScale = 1;

        AdsManager.adsManager.showAds(1);
        Application.LoadLevel("MainMenu");
    }

    public void _NextBtn()
    {
        // Loads the next scene in build order, so the levels must sit one after another in the
        // build list.
        Application.LoadLevel(Application.loadedLevel + 1);
    }

    public void _PauseBtn()
    {
       

        // Unity Analytics Level Paused 
        Dictionary<string, object> level_paused = new Dictionary<string, object>();
        level_paused.Add("Level Paused & Level # - ", Application.loadedLevelName);
        Analytics.CustomEvent("Level Paused", level_paused);

        //Facebook Analysis
        FB.LogAppEvent(
            AppEventName.AchievedLevel,
            parameters: new Dictionary<string, object>()
            {
                { AppEventParameterName.Description, "Level" + Application.loadedLevelName + "  Complete' User is at Level 1" }
            }
        );

        pausePanel.SetActive(true);
        AdsManager.adsManager.showAds(3);
        // A scale of 0.01 slows the game to one hundredth of its speed instead of stopping it, so
        // the countdown loses a hundredth of a second per real second.
        Time.timeScale = 0.01f;
       
    }

    public void _ResumeBtn()
    {
        pausePanel.SetActive(false);
        Time.timeScale = 1;

        
    }

    public void _OkayBtn()
    {
        dialoguePanel.SetActive(false);
    }

    public void _InfoButton()
    {
        // Each press flips isInfo and shows or hides the info panel to match.
        isInfo = !isInfo;
        if (isInfo)
        {
            infoPanel.SetActive(true);
        }

        if (!isInfo)
        {
            infoPanel.SetActive(false);
        }
    }

    #endregion

    /// <summary>
    /// Lets other scripts fail the level through the same sequence as the timer, which stops so
    /// that it cannot fail the level a second time; a reward starts it afresh.
    /// </summary>
    public void OtherClassCalling()
    {
        if (levelTimerRoutine != null)
        {
            StopCoroutine(levelTimerRoutine);
        }
        StartCoroutine(LevelStatus(false));
    }
}
