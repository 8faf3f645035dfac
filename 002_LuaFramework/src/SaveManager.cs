/*
 * A lazily created singleton that builds XmlCreatEl templates. Each method sets the given path and
 * fills the root node with a fixed set of keys and their default values.
 */
using UnityEngine;

public class SaveManager {
	private static SaveManager _sInstance;
		public static SaveManager sInstance
		{
			get
			{
				if (_sInstance == null)
				{
					_sInstance = new SaveManager();	
				}				
				return _sInstance;
			}
		}
		
		/// <summary>
		/// The root keys hold a name, then x, y and z for world and local position, world and local
		/// rotation, and scale, each starting at "0".
		/// </summary>
		public XmlCreatEl GameObjectInfoXml( string path ){
			XmlCreatEl xce = new XmlCreatEl();
			xce.path = path;
			xce.rootNode.Add("Name","0");
			xce.rootNode.Add("Pos_x","0");
			xce.rootNode.Add("Pos_y","0");
			xce.rootNode.Add("Pos_z","0");
			xce.rootNode.Add("LocalPos_x","0");
			xce.rootNode.Add("LocalPos_y","0");
			xce.rootNode.Add("LocalPos_z","0");
			xce.rootNode.Add("Rot_x","0");
			xce.rootNode.Add("Rot_y","0");
			xce.rootNode.Add("Rot_z","0");
			xce.rootNode.Add("LocalRot_x","0");
			xce.rootNode.Add("LocalRot_y","0");
			xce.rootNode.Add("LocalRot_z","0");
			xce.rootNode.Add("Sca_x","0");
			xce.rootNode.Add("Sca_y","0");
			xce.rootNode.Add("Sca_z","0");
			return xce;
		}
		
		/// <summary>
		/// Three keys, each starting at "x".
		/// </summary>
		public XmlCreatEl ArryBoxInfoXml(string path){
			XmlCreatEl xce = new XmlCreatEl();
			xce.path = path;
			xce.rootNode.Add("RowName","x");
			xce.rootNode.Add("LuName","x");
			xce.rootNode.Add("IsBar","x");
			return xce;
		}
}
