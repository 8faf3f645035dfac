/*
 * Downloads an image from url with Unity's WWW and puts it on the UITexture of the same
 * GameObject. Only the Texture request type starts a download; JsonStrng does nothing and
 * objectName has no case. A download starts on Start only when autoRun is set.
 */
using System.Collections;
using UnityEngine;

public class HttpReq : MonoBehaviour
{
    public enum ReqType
    {
        /*返回json格式*/
        JsonStrng,
        /*返回图片*/
        Texture,
        /*返回gameObject*/
        objectName
    }

    public ReqType reqType;

    /*请求地址*/
    public string url = string.Empty;

    // 自动获取
    public bool autoRun = false;

    public Texture req_texture;



    void getReq()
    {
        switch (reqType)
        {
            case ReqType.JsonStrng:
                break;
            case ReqType.Texture:
                StartCoroutine(downloadRoutine());
                break;
        }
    }

    void Start()
    {
        if (autoRun)
            getReq();
    }

    IEnumerator downloadRoutine()
    {
        WWW www = new WWW(url);
        // Yielding the WWW suspends the coroutine until the request completes.
        yield return www;

        // An empty error means success; on failure, req_texture and the UITexture are left as they
        // were.
        if (string.IsNullOrEmpty(www.error))
        {
            Texture2D t = www.texture;

            // Stop here when the download gives no texture.
            if (t == null)
            {
                yield break;
            }

            req_texture = t;


            gameObject.GetComponent<UITexture>().mainTexture = req_texture;
            gameObject.GetComponent<UITexture>().enabled = false;
            gameObject.GetComponent<UITexture>().enabled = true;
            Debug.Log("3223344444444444444444444444444444");
        }

    }
}
