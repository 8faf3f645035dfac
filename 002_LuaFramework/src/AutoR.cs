/*
 * Spins the transform every frame around a chosen axis while Open is set. Play picks the axis from
 * RoteType and turns the spin on, and Stop turns it off.
 */
using UnityEngine;

public class AutoR : MonoBehaviour {
    public bool Open = false;
    public float speed = -10;
    private Vector3 theV1 = new Vector3(0,0,1);
    private Vector3 theV2 = new Vector3(0, 1, 0);
    private Vector3 theV3 = new Vector3(1, 0, 0);

    public int RoteType = 1;

    //默认按照Z旋转
    public Vector3 currentType = new Vector3(0,0,1);

	// Update is called once per frame
	void Update () {
        if(Open)
        {
            // speed is in degrees per frame, not per second, so the spin rate follows the frame
            // rate: -10 at 60 fps is 600 degrees a second.
            transform.Rotate(currentType, speed);
        }
	}

    public void SetRoteVector3(float x, float y, float z)
    {
        currentType = new Vector3(x,y,z);
    }
    public void Play(float theSpeed, int theRoteType)
    {
        RoteType = theRoteType;
        SetType();
        speed = theSpeed;
        Open = true;
    }

    public void Stop()
    {
        Open = false;
    }
    private void SetType()
    {
        switch(RoteType)
        {
            case 1:
                currentType = theV1;
                break;
            case 2:
                currentType = theV2;
                break;
            case 3:
                currentType = theV3;
                break;
            // Any other RoteType value keeps the current axis, such as one set through
            // SetRoteVector3.
            default:
                break;
        }
    }
}
