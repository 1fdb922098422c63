// Replacement for SgLib's DailyRewardController, written from UIManager's calls: it keeps the next reward time.
using System;
using UnityEngine;

namespace SgLib {
	public class DailyRewardController : MonoBehaviour {
		public static DailyRewardController Instance;
		public bool disable;
		public float minRewardValue, maxRewardValue;
		public int rewardIntervalHours, rewardIntervalMinutes, rewardIntervalSeconds;
		DateTime nextRewardTime;

		void Awake () {
			Instance = this;
		}

		// Due at once until a time is set.
		public TimeSpan TimeUntilReward => nextRewardTime - DateTime.Now;

		public void SetNextRewardTime (int hours, int minutes, int seconds) {
			nextRewardTime = DateTime.Now + new TimeSpan (hours, minutes, seconds);
		}
	}
}
