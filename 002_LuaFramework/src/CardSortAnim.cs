/*
 * Animates a UIGrid by shrinking its cellWidth in everyDis steps, calling the Lua callback fun,
 * then widening the grid back and removing this component.
 */
using UnityEngine;
using LuaInterface;

public class CardSortAnim : MonoBehaviour {
	
	public UIGrid grid;
	public LuaFunction fun;
	public int MaxCellWidth = 50;
	public float delayTime = 0.02f;
	public int everyDis = 2;
	public float delayFun = 0.2f;
	
	private int count1;
	private int count2;
	
	// Use this for initialization
	void Start () {
		grid = gameObject.GetComponent<UIGrid>();
		count1 = 0;
		count2 = 0;
	}
	
	public void StartSortAnim()
	{
		if(grid == null)
		{
			return;
		}
		if(IsInvoking("SortAnimRun1"))
		{
			CancelInvoke("SortAnimRun1");
		}
		InvokeRepeating("SortAnimRun1",0,delayTime);
		// With the defaults, 50 / 2 = 25 steps of 0.02 s, so the callback fires at 0.5 s and the
		// widening starts at 0.7 s; everyDis must be nonzero for the integer division.
		Invoke("SortAnimFun",(MaxCellWidth/everyDis)*delayTime);
		
		if(IsInvoking("SortAnimRun2"))
		{
			CancelInvoke("SortAnimRun2");
		}
		InvokeRepeating("SortAnimRun2",(MaxCellWidth/everyDis)*delayTime+delayFun,delayTime);
	}
	
	public void SortAnimRun1()
	{
		count1++;
		// The 25th call cancels but still shrinks, totalling 50.
		if(count1 == MaxCellWidth / everyDis)
		{
			CancelInvoke("SortAnimRun1");
		}
		grid = gameObject.GetComponent<UIGrid>();
		grid.cellWidth -= everyDis;
		grid.Reposition();
	}
	
	public void SortAnimFun()
	{
		
		if(fun != null)
		{
			fun.Call();
		}
	}
	
	public void SortAnimRun2()
	{
		if(count2 == MaxCellWidth / everyDis)
		{
			CancelInvoke("SortAnimRun2");
			Destroy(this);
			return;
		}
		grid = gameObject.GetComponent<UIGrid>();
		grid.cellWidth += everyDis;
		grid.Reposition();
		count2 ++;
	}
}
