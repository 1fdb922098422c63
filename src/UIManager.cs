/*
 * Drives the daily reward button. While the reward system is enabled and the button is shown, each
 * frame either marks the reward as ready and shows the mission slide, or shows a countdown and
 * hides the slide. GrabDailyReward acts only once the reward is due and schedules the next reward
 * time from the controller's interval settings.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using SgLib;

public class UIManager : MonoBehaviour {
    public DailyRewardController dailyRewardController;
    public Text dailyRewardBtnText;
    public GameObject dailyRewardBtn;
	public GameObject SlideMission;

	// Use this for initialization
	void Start () {

    }
	
	// Update is called once per frame
	void Update () {
        if (!DailyRewardController.Instance.disable && dailyRewardBtn.gameObject.activeSelf)
        {
            TimeSpan ts = DailyRewardController.Instance.TimeUntilReward;

            if (ts <= TimeSpan.Zero)
            {
                dailyRewardBtnText.text = "GRAB YOUR REWARD!";
				SlideMission.SetActive (true);
            }
            else
            {
                // Hours excludes whole days, so a wait of a day or more shows only the remainder.
                dailyRewardBtnText.text = string.Format("REWARD IN {0:00}:{1:00}:{2:00}", ts.Hours, ts.Minutes, ts.Seconds);
				SlideMission.SetActive (false);
            }
        }
    }

    public void GrabDailyReward()
    {
        if (DailyRewardController.Instance.TimeUntilReward <= TimeSpan.Zero)
        {
            var randomReward = UnityEngine.Random.Range(dailyRewardController.minRewardValue, dailyRewardController.maxRewardValue);
            // Rounds to the nearest integer, then integer division truncates to a multiple of 5,
            // e.g. 23.7 becomes 24, then 20.
            var rewardValue = Mathf.RoundToInt(randomReward) / 5 * 5;


            DailyRewardController.Instance.SetNextRewardTime(dailyRewardController.rewardIntervalHours, dailyRewardController.rewardIntervalMinutes,
                                                            dailyRewardController.rewardIntervalSeconds);
        }
    }
}
