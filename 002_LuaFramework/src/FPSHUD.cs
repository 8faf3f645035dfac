using UnityEngine;

public class FPSHUD : MonoBehaviour
{
    public float updateInterval = 0.5f;
    private float accum = 0f;
    private int frames = 0;
    private float timeleft;
    private string format = string.Empty;

    //初始化  
    void Awake()
    {
        // targetFrameRate applies to the whole app, not only this display.
        Application.targetFrameRate = 60;
    }
    
    // Use this for initialization  
    void Start()
    {
        timeleft = updateInterval;
    }

    void OnGUI()
    {
        GUI.Label(new Rect(10, 10, 50, 20), format);
    }

    // Update is called once per frame  
    void Update()
    {
        timeleft -= Time.deltaTime;
        //Time.timeScale:时间的缩放量，如果增大这个值，Time.time的
        //值会增加的更快。就好像游戏里的快动作。
        accum += Time.timeScale / Time.deltaTime;
        ++frames;

        // Interval ended - update GUI text and start new interval  
        if (timeleft <= 0.0) 
        {
            //平均数为   
            float fps = accum / frames;
            format = System.String.Format("{0:F2} FPS", fps);

            //当fps小于20时，直接返回。即不执行下面步骤。  
            if (fps < 20)
            {
                return;
            }

            timeleft = updateInterval;
            accum = 0.0F;
            frames = 0;
        }
    }
}
