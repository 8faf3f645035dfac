/*
 * Names the eight compass directions plus none as the values 0 to 8, so one small integer carries
 * a direction.
 */
using UnityEngine;
using System.Security.Cryptography;
using UnityEngine.SceneManagement;
//新的脚本
using FreeNet;
//新的脚本


public enum EightEnum
{
   none         = 0,
   up           = 1,
   up_left      = 2,
   up_right     = 3,
   down         = 4,
   down_left    = 5,
   down_right   = 6,
   left         = 7,
   right        = 8
}
