/*
 * Drives the look of one card from its number, colour id, mask, raised state, index and draw
 * depth. Most setters skip work when the value is unchanged. They push each change onto child
 * widgets found by name, or onto the object's name, tag and local position. The number sprite
 * depends on the colour, so colour changes also redraw the number, and SetCardTag decides which
 * tag TouchInputManager must match for this card to react.
 */
using UnityEngine;

public class HongShiCardInfo : MonoBehaviour {
	
	
	
	private int mCardNum;
	
	private int mCardColor;
	
	private bool mCardMask;
	
	private bool mCardUpY;
	
	private int mCardIndex = -1;
	
	private int mCardShowDepth;
	
	private bool mCardShow = true;
	
	public int Index;
	
	public bool IsLiang;
	
	public bool IsJiu;
	
	private string mCardTag = "HCardTag01";
	
	private int mCardTagType = 1;
	
	private float mCardMoveY = 30;
	
	
	public int CardIndex
	{
		set
		{
			// mCardIndex starts at -1, so the first other value renames; changing IsSortLeft or
			// CardNameForm alone renames nothing.
			if(mCardIndex != value)
			{
				mCardIndex = value;
				if(IsSortLeft)
				{
					// Only the name gets the offset: CardIndex 12 with the default form gives
					// Player0Card_92, while the getter still returns 12.
					if(value > 9)
					{
						value += 80;
					}
					gameObject.name = CardNameForm + value;
				}
				else
				{
					string strName = string.Empty;
					// Indexes 3 to 15 map to a suffix, e.g. 12 gives Player0Card_09; any other
					// index leaves the suffix empty.
					switch(mCardIndex)
					{
						case 3: strName = "9";break;
						case 4: strName = "8";break;
						case 5: strName = "7";break;
						case 6: strName = "6";break;
						case 7: strName = "5";break;
						case 8: strName = "4";break;
						case 9: strName = "3";break;
						case 10: strName = "2";break;
						case 11: strName = "1";break;
						case 12: strName = "09";break;
						case 13: strName = "08";break;
						case 14: strName = "07";break;
						case 15: strName = "06";break;
					}
					gameObject.name = CardNameForm + strName;
				}
			}
		}
		
		get
		{
			return mCardIndex;
		}
	}
	
	public int CardShowDepth
	{
		get
		{
			return mCardShowDepth;	
		}
		set
		{
			if(mCardShowDepth != value)
			{
				mCardShowDepth = value;
				SetCardDepth();
			}
		}
	}
	
	public int baseDepth = 10;
	public int CardDepthBenShu = 5;
	public int CardDepthNum = 1;
	public int CardDepthColor;
	public int CardDepthRed = 2;
	public int CardDepthMask = 3;

	/// <summary>
	/// Each card owns a band of CardDepthBenShu depths above baseDepth; with the defaults and
	/// CardShowDepth 2 the band starts at 20, giving CardColor 20, NumLab and NumLab2 21,
	/// RedZheZhao 22 and mask 23. The largest offset must stay below CardDepthBenShu or
	/// neighbouring cards overlap.
	/// </summary>
	private void SetCardDepth()
	{
		transform.FindChild("NumLab").gameObject.GetComponent<UIWidget>().depth = baseDepth + mCardShowDepth * CardDepthBenShu + CardDepthNum;
		transform.FindChild("CardColor").gameObject.GetComponent<UIWidget>().depth = baseDepth + mCardShowDepth * CardDepthBenShu + CardDepthColor;
		transform.FindChild("mask").gameObject.GetComponent<UIWidget>().depth = baseDepth + mCardShowDepth * CardDepthBenShu + CardDepthMask;
		
		Transform tranfRedZheZhao = transform.FindChild("RedZheZhao");
		if(tranfRedZheZhao != null)
		{
			tranfRedZheZhao.gameObject.GetComponent<UIWidget>().depth = baseDepth + mCardShowDepth * CardDepthBenShu + CardDepthRed;
		}
		
		Transform tranfNumLab2 = transform.FindChild("NumLab2");
		if(tranfNumLab2 != null)
		{
			transform.FindChild("NumLab2").gameObject.GetComponent<UIWidget>().depth = baseDepth + mCardShowDepth * CardDepthBenShu + CardDepthNum;
		}
	}	
	
	public int CardNum
	{
		set
		{
			if(value != mCardNum)
			{
				mCardNum = value;
				// Only the number sprites are redrawn here; the CardColor sprite, whose name also
				// ends in the number, is rebuilt only by SetCardColor.
				SetCardNum(value);
			}
		}
		
		get
		{
			return mCardNum;
		}
	}
	
	public int CardColor
	{
		set
		{
			if(value != mCardColor)
			{
				mCardColor = value;
				SetCardColor(value);
				SetCardNum(mCardNum);
			}
		}
		
		get
		{
			return mCardColor;
		}
	}
	
	public bool CardMask
	{
		get
		{
			return mCardMask;
		}
		
		set
		{
			mCardMask = value;
			SetCardMask(value);
		}
	}
	
	public bool CardUpY
	{
		get
		{
			// The raised state is read back from the position: y 0 means lowered, y above 0
			// raised, and a negative y keeps the last stored value.
			float localY = transform.localPosition.y;
			if(localY == 0)
			{
				mCardUpY = false;
			}
			if(localY > 0)
			{
				mCardUpY = true;
			}
			
			return mCardUpY;
		}
		set
		{
			if(value != mCardUpY)
			{
				mCardUpY = value;
				SetCardUpY(value);
			}
		}
	}
	
	
	
	public bool CardShow
	{
		get
		{
			return mCardShow;
		}
		set
		{
			
		}
	}
	
	public void SetCardTag(int type)
	{
		if(mCardTagType == type)
		{
			return;
		}
		mCardTagType = type;
		// Types outside 0 to 4 keep the previous tag string; since the type starts at 1,
		// SetCardTag(1) does nothing even if the object's tag differs.
		switch(type)
		{
			case 0:mCardTag = "Untagged";break;
			case 1:mCardTag = "HCardTag01";break;
			case 2:mCardTag = "HCardTag02";break;
			case 3:mCardTag = "HCardTag03";break;
			case 4:mCardTag = "HCardTag04";break;
		}
		
		gameObject.tag = mCardTag;
	}
	
	public float CardAnimUp = 20f;
	
	/// <summary>
	/// Starts any TweenPosition and TweenAlpha already on the card, rising CardAnimUp units from
	/// its world position; the object is not destroyed here.
	/// </summary>
	public void DestroySelfAnim()
	{
		TweenPosition mTween = gameObject.GetComponent<TweenPosition>();
		if(mTween != null)
		{
			var mVec3 = transform.position;
			mTween.from = new Vector3(mVec3.x,mVec3.y,mVec3.z);
			mTween.to = new Vector3(mVec3.x,mVec3.y + CardAnimUp,mVec3.z);
			mTween.enabled = true;
		}
		
		TweenAlpha mTween2 = gameObject.GetComponent<TweenAlpha>();
		if(mTween2 != null)
		{
			mTween2.enabled = true;
		}
	}
	
	public void DestroySelf()
	{
		Destroy(gameObject);
	}
	
	
	public string CardNameForm = "Player0Card_";
	
	public bool IsSortLeft = true;
	
	private bool GetCardRedOrBlack()
	{
		// Colour ids 2 and 3 select the hong_ number sprites; 1, 4 and any other id select hei_.
		switch(mCardColor)
		{
			case 1:return false;
			case 2:return true;
			case 3:return true;
			case 4:return false;
		}
		return false;
	}
	
	private void SetCardNum(int number)
	{
		bool isRed = GetCardRedOrBlack();
		
		string spriteName = string.Empty;
		
		// E.g. colour 2 and number 7 give hong_7.
		if(isRed)
		{
			spriteName = "hong_" + number;
		}
		else
		{	
			spriteName = "hei_" + number;
		}
		
		GameObject numSpriteObj = transform.FindChild("NumLab").gameObject;
		if(numSpriteObj != null)
		{
			UISprite numSprite = numSpriteObj.GetComponent<UISprite>();
			numSprite.spriteName = spriteName;
		}
		else
		{
			Debug.LogWarning("找不到数字Object");
			return;
		}
		
		Transform numLab2 = transform.FindChild("NumLab2");
		if(numLab2 != null)
		{
			UISprite numSprite2 = numLab2.GetComponent<UISprite>();
			numSprite2.spriteName = spriteName;
			
			// NumLab2 is hidden for 11, 12 and 13, and nothing here shows it again.
			if(number == 11 || number == 12 || number == 13)
			{
				numLab2.gameObject.SetActive(false);
			}
		}
	}
	
	/// <summary>
	/// Writes both fields directly, bypassing the setters' change checks, then redraws number and
	/// colour; e.g. (7, 3) gives hong_7 and FangKuai_7.
	/// </summary>
	public void SetCardNumAndColor(int num, int color)
	{
		mCardNum = num;
		mCardColor = color;
		SetCardNum(mCardNum);
		SetCardColor(mCardColor);
	}
	
	private void SetCardColor(int type)
	{
		string spriteName = string.Empty;
		switch(type)
		{
			case 1:spriteName = "HeiTao_";break;
			case 2:spriteName = "HongTao_";break;
			case 3:spriteName = "FangKuai_";break;
			case 4:spriteName = "MeiHua_";break;
		}
		string cardNum = mCardNum.ToString();
		
		GameObject cardColorObj = transform.FindChild("CardColor").gameObject;
		if(cardColorObj != null)
		{
			UISprite cardSprite = cardColorObj.GetComponent<UISprite>();
			cardSprite.spriteName = spriteName + cardNum;
		}
		else
		{
			Debug.LogWarning("找不到底板Object");
			return;
		}
	}
	
	private void SetCardMask(bool cardMask)
	{
		GameObject maskObj = transform.FindChild("mask").gameObject;
		if(maskObj != null)
		{
			maskObj.SetActive(cardMask);
		}
		else
		{
			Debug.LogWarning("卡牌mask遮罩不存在");
			return;
		}
	}
	
	private void SetCardUpY(bool cardUpY)
	{
		float localY = transform.localPosition.y;
		float localX = transform.localPosition.x;
		float localZ = transform.localPosition.z;

		if(localY == 0 && cardUpY == true)
		{
			// Moves by mCardMoveY (30): y 0 goes to 30 and any positive y drops by 30; a negative
			// y is never moved.
			transform.localPosition = new Vector3(localX,localY + mCardMoveY,localZ);
		}
		
		if(localY > 0 && cardUpY == false)
		{
			transform.localPosition = new Vector3(localX,localY - mCardMoveY,localZ);
		}
	}
}
