/*
 * Names a window prefab to open, with an optional parameter. loadingType defaults to "waiting".
 */
using UnityEngine;

namespace teltabex.vo 
{
	public class WindowVO  
	{ 
		public object param;
		public string prefabName;
		public string loadingType = "waiting";

		
		public WindowVO(string strPrefabName,object objParam = null)
		{ 
			this.prefabName = strPrefabName;
			this.param = objParam;
		} 
	} 
}
