/*
 * FadeMe runs a coroutine that fades this object's CanvasGroup out frame by frame, then turns off
 * its interaction.
 */
using System.Collections;
using UnityEngine;

public class fadee : MonoBehaviour 
    {
        public void FadeMe()
        {
        StartCoroutine(Dofadee());
        }
        IEnumerator Dofadee()
        {
            CanvasGroup canvasGroup = GetComponent<CanvasGroup>();
            while (canvasGroup.alpha > 0)
            {
            // Subtracting deltaTime/2 per frame takes alpha from 1 to 0 in about two seconds.
            canvasGroup.alpha -= Time.deltaTime / 2;
            yield return null;
        }
            canvasGroup.interactable = false;
            yield return null;
        }
    }
