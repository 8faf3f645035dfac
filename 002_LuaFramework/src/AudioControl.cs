/*
 * Fades this object's AudioSource volume up (type 1) or down (type 2) by 0.16 every 0.1 s, then
 * removes the component once the volume reaches 1 or 0.
 */
using UnityEngine;

public class AudioControl : MonoBehaviour {
    public AudioSource theA;
    public int type = 1;

    public void StartAudio()
    {
        theA = this.gameObject.GetComponent<AudioSource>();
        // Any type other than 1 or 2 starts no fade and leaves the component in place.
        switch (type)
        {
            // 1 变大 海浪
            case 1:
                ToBig();
                break;
            case 2:
                ToSmall();
                break;

            default: break;
        }
    }

    private void ToBig()
    {
        CancelInvoke("ToBig_X");
        InvokeRepeating("ToBig_X",0.5f,0.1f);
    }
    private void ToSmall()
    {
        CancelInvoke("ToSmall_X");
        InvokeRepeating("ToSmall_X", 0.05f, 0.1f);
    }
    private void ToBig_X()
    {
        // Starting from 0, it takes seven steps to reach 1 (0.96 after six); AudioSource clamps
        // volume to the range 0 to 1.
        theA.volume += 0.16f;
        if(theA.volume>=1)
        {
            Destroy(this);
            CancelInvoke("ToBig_X");
        }
    }
    private void ToSmall_X()
    {
        theA.volume -= 0.16f;
        if (theA.volume <= 0)
        {
            Destroy(this);
            CancelInvoke("ToSmall_X");
        }
    }
}
