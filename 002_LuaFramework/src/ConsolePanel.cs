/*
 * Mirrors every Unity log message into an on-screen text list and appends it to a text file in the
 * temporary cache folder. The handler is registered only while the component is enabled. Each
 * entry is prefixed with a colour tag for its log type, and the list is cleared after 500 entries.
 * The open and close buttons show and hide mParent.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;

public class ConsolePanel : MonoBehaviour
{
    public static string LogTextFile = Application.temporaryCachePath + "/LogTextFile.txt";
    private UITextList uiListText;
    public Transform mParent;

    private struct Log
    {
        public string message;
        public string stackTrace;
        public LogType type;
    }
	
	static readonly Dictionary<LogType, string> logTypeColors = new Dictionary<LogType, string>
    {
        { LogType.Assert,"[ffffff]" },
        { LogType.Error, "[ff0000]" },
        { LogType.Exception, "[ff0000]" },
        { LogType.Log, "[ffffff]" },
        { LogType.Warning, "[FFFF00]" },
    };
	
	void Awake()
	{
		// This child path must exist under the panel, or Awake fails with a null reference.
		uiListText = transform.FindChild("BG/ListBg/ListText").GetComponent<UITextList>();
		IsFirst = true;
	}
	
	private int count = 0;
	
	IEnumerator Write()
	{
		FileStream fs = new FileStream(LogTextFile, FileMode.Create);
		StreamWriter sw = new StreamWriter(fs);
		sw.Write("Hello World!!!!");
		sw.Flush();
		sw.Close();
		fs.Close();
		yield return null;
	}
	
	public void OpenBtn()
	{
		if(mParent != null)
		{
			mParent.gameObject.SetActive(true);
		}
	}
	
	public void CloseBtn()
	{
		if(mParent != null)
		{
			mParent.gameObject.SetActive(false);
		}
	}
	
	public void ClearBtn()
	{
		uiListText.Clear();
	}
	
	void OnEnable() { 
        Application.logMessageReceived += HandleLog;
	}
	
	void OnDisable() { 
        Application.logMessageReceived -= HandleLog;
    }
    private bool IsFirst = true;
    void HandleLog(string message, string stackTrace, LogType type)
    {
    	uiListText.Add(logTypeColors[type] + message + "\r\n" + stackTrace.Trim());
		// The 501st message is added and then cleared with the rest, and counting restarts at 0.
		if((++count) > 500)
		{
			count = 0;
			uiListText.Clear();
		}
		
		StartCoroutine(WriteLog(logTypeColors[type] + message + "\r\n" + stackTrace.Trim()));
	}
	
	IEnumerator WriteLog(string str)
	{
		// The first write after Awake deletes the previous file, so the file holds only this run's
		// log.
		if(IsFirst)
		{
			IsFirst = false;
			if(File.Exists(LogTextFile))
			{
				File.Delete(LogTextFile);
				yield return null;
			}
		}
		if (!File.Exists(LogTextFile))
		{
	    	// Write runs up to its first yield at once, so the file exists before the append
	    	// below.
	    	StartCoroutine(Write());
		}
		FileStream file = new FileStream(LogTextFile, FileMode.Append);
        file.Seek(0, SeekOrigin.End);
		StreamWriter sw = new StreamWriter(file);
		sw.Write(str + "\r\n");
		sw.Flush();
		sw.Close();
		file.Close();
        yield return null;
	}
}
