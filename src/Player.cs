/*
 * Ends a run by showing the elapsed run time and a replay prompt, then switching this component
 * off.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public class Player : MonoBehaviour
{
    public Gun gun;
    public StartMenu startMenu;
    
    public TextMeshProUGUI dashText;
    public TextMeshProUGUI keyText;
    public TextMeshProUGUI runTimeText;
    public Image dashUi;
    public float runTime = 0;

    void Update()
    {
        runTime += Time.deltaTime;
    }

    public void EndRun()
    {
        
        
        runTimeText.enabled = true;
        keyText.enabled = true;
        // The float is printed in its default format, so 12.5 seconds shows as "12.5".
        keyText.text = runTime.ToString();
        dashText.gameObject.SetActive(true);
        dashText.text = "press \"r\" to play again";
        dashUi.gameObject.SetActive(true);
        
        
        // Turning the component off stops Unity from calling its per-frame callbacks.
        enabled = false;
    }

}
