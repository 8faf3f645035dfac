/*
 * Drives a five-slot network indicator from status strings. getSignalChange acts only when
 * LuaFramework.Util.getGameNet returns 1, and getWifiStatus only when it returns 2; each returns
 * at once on the other's value. For any other value, both show slot 0 alone.
 */
using System;
using UnityEngine;

public class AndroidCallFun:MonoBehaviour {
    /// <summary>
    /// Both handlers index slots 0 to 4, so at least five entries are needed.
    /// </summary>
    public GameObject[] obj;

    public void getSignalChange(string str) {
        int gameNet = LuaFramework.Util.getGameNet();
        if (gameNet == 2) {
            return;
        }
        if (gameNet == 1) {
            for (int i = 0; i < 5; i++)
            {
                obj[i].SetActive(false);
            }
            // Any string other than signal1 to signal4 lights slot 0.
            if (str.Equals("signal4"))
            {
                obj[4].SetActive(true);
            }
            else if (str.Equals("signal3"))
            {
                obj[3].SetActive(true);
            }
            else if (str.Equals("signal2"))
            {
                obj[2].SetActive(true);
            }
            else if (str.Equals("signal1"))
            {
                obj[1].SetActive(true);
            }
            else {
                obj[0].SetActive(true);
            }
        }
        else {
            // Starts at 1 because slot 0 is switched on right after.
            for (int i = 1; i < 5; i++)
            {
                obj[i].SetActive(false);
            }
            obj[0].SetActive(true);
        }
    }

    private void getWifiStatus(string str) {
        int gameNet = LuaFramework.Util.getGameNet();
        if (gameNet == 1) {           
            return;
        }
        if (gameNet == 2) {
            for (int i = 0; i < 5; i++)
            {
                obj[i].SetActive(false);
            }
            if (str.Equals("WifiStateGreat"))
            {
                obj[4].SetActive(true);
            }
            else if (str.Equals("WifiStateNormal"))
            {
                obj[3].SetActive(true);
            }
            else if (str.Equals("WifiStatePoor"))
            {
                obj[2].SetActive(true);
            }
            else
            {
                // Unrecognised Wi-Fi strings light slot 1, not slot 0 as in the signal handler.
                obj[1].SetActive(true);
            }
        }
        else {
            for (int i = 1; i < 5; i++)
            {
                obj[i].SetActive(false);
            }
            obj[0].SetActive(true);
        }
    }
}
