/*
 * Turns pointer input into card-selection calls to Lua. Each frame it reads a single touch on
 * Android and iOS, or the left mouse button elsewhere. It casts a ray from the camera tagged
 * GuiCamera and keeps only a first hit tagged CurRayTag. On the Lua controller named after this
 * object, it calls StartShootRay on press, ShootSuccess while dragging and EndShootRay on release.
 */
using UnityEngine;


public class TouchInputManager : MonoBehaviour 
{
	public const string DefaultTag = "Untagged";
	public const string HCardTag01 = "HCardTag01";
	public const string HCardTag02 = "HCardTag02";
	public const string HCardTag03 = "HCardTag03";
	public const string HCardTag04 = "HCardTag04";
	

	public string CurRayTag = "HCardTag01";
	private const string cameraMainTag = "GuiCamera";
	private const float rayLength = 20;
	private Camera mainCamera;

	private string luaName = string.Empty;
	void Start () 
	{
		// If several cameras carry the tag, the last one found wins; with none, every ray returns
		// null and only EndShootRay is ever sent.
		Camera[] cameras = Camera.allCameras;
		foreach(Camera item in cameras)
		{
			if(item.tag.Equals(cameraMainTag))
			{
				mainCamera = item;
			}
		}
		
		// Drops the last five characters of the name and appends Ctrl, so an object named
		// LoginPanel targets LoginCtrl; names under five characters throw.
		luaName = name.Substring(0,gameObject.name.Length - 5) + "Ctrl";
	}
	
	
	void Update () 
	{
		if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
		{
			GetTouchEvent();
		}
		else
		{
			GetMouseEvent();
		}
	}
	
	/// <summary>
	/// 获取触摸的消息
	/// </summary>
	private void GetTouchEvent()
	{
		if(Input.touchCount == 0)
		{
			return;
		}
		// Two or more simultaneous touches are ignored, as are the Stationary and Canceled phases.
		if(Input.touchCount == 1)
		{
			Touch inputTouch = Input.GetTouch(0);
			if(inputTouch.phase == TouchPhase.Began)
			{
				PressDownLuaCallBack(ShootRay(inputTouch.position),inputTouch.position);
			}
			else if(inputTouch.phase == TouchPhase.Moved)
			{
				ShootRayCallBack(ShootRay(inputTouch.position),inputTouch.position);
			}
			else if(inputTouch.phase == TouchPhase.Ended)
			{
				// A touch release sends one last ShootSuccess before EndShootRay, whereas a mouse
				// release sends only EndShootRay.
				ShootRayCallBack(ShootRay(inputTouch.position),inputTouch.position);
				PressUpLuaCallBack(ShootRay(inputTouch.position),inputTouch.position);
			}
		}
	}
	
	/// <summary>
	/// 获取鼠标的消息
	/// </summary>
	private void GetMouseEvent()
	{
		if(Input.GetMouseButtonDown(0))
		{
			Vector3 mouseDownPos = Input.mousePosition;
			PressDownLuaCallBack(ShootRay(mouseDownPos),mouseDownPos);
		}
		else if(Input.GetMouseButton(0))
		{
			Vector3 mousePos = Input.mousePosition;
			ShootRayCallBack(ShootRay(mousePos),mousePos);
		}
		else if(Input.GetMouseButtonUp(0))
		{
			Vector3 mouseUpPos = Input.mousePosition;
			PressUpLuaCallBack(ShootRay(mouseUpPos),mouseUpPos);
		}	
	}
	
	/// <summary>
	/// 按下的回调函数
	/// </summary>
	/// <param name="obj">选中的目标对象</param>
	private void PressDownLuaCallBack(GameObject obj,Vector3 touchStartPos)
	{
		if(obj == null)
		{
			return;
		}
		if(!obj.tag.Equals(CurRayTag))
		{
			return;
		}
		
		LuaFramework.Util.CallMethod(luaName, "StartShootRay",obj,touchStartPos);
	}
	
	/// <summary>
	/// 按下松开的回调函数
	/// </summary>
	/// <param name="obj">选中的目标对象</param>
	private void PressUpLuaCallBack(GameObject obj,Vector3 touchStartPos)
	{
		// EndShootRay is sent whatever was hit, even null, with false as its second argument.
		LuaFramework.Util.CallMethod(luaName, "EndShootRay",obj,false);
	}
	
	/// <summary>
	/// 移动范围内的回调函数
	/// </summary>
	/// <param name="obj">选中的目标对象</param>
	private void ShootRayCallBack(GameObject obj,Vector3 touchStartPos)
	{
		if(obj == null)
		{
			return;
		}
		if(!obj.tag.Equals(CurRayTag))
		{
			return;
		}

		LuaFramework.Util.CallMethod(luaName, "ShootSuccess",obj,touchStartPos);
	}
	
	/// <summary>
	/// 射线投射
	/// </summary>
	/// <param name="rayPos">射线起始的位置</param>
	/// <returns>返回选中的目标对象，为null则未检测到</returns>
	private GameObject ShootRay(Vector3 rayPos)
	{		
		if(mainCamera == null)
		{
			return null;
		}
		
		Ray ray = mainCamera.ScreenPointToRay(rayPos);
		RaycastHit hitInfo;
		if(Physics.Raycast(ray,out hitInfo,rayLength))
		{
			GameObject go = hitInfo.collider.gameObject;
			// Only the nearest collider within 20 units counts, so a differently tagged object in
			// front hides a tagged one behind it.
			if(go.tag.Equals(CurRayTag))
			{
				return go;
			}
		}
		return null;
	}
}
