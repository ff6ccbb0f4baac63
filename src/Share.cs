/*
 * Unity component whose two public static fields hold an Android Java class and object handle
 * shared by every caller. Its static hooks take no arguments and return nothing, so callers invoke
 * them by class name without needing a Share instance.
 */
using UnityEngine;

public class Share : MonoBehaviour {

	/*-------------------------- FOR PLUGIN ------------------------------------*/
	public static AndroidJavaClass pluginClass;
	public static AndroidJavaObject jObject;
	
	void Start () {
		
	}
	
	
	
	void Update () {
		
		
	}
	
	#region settings
	public static void InitializeAds() {
	}
	#endregion END
	
	#region display inmobi
	public static void DisplayInmobi() {
	}
	#endregion END
	
	#region display admob
	public static void DisplayAdmob() {
	}
	#endregion END
	
	#region Share
	public static void share() {
}
	#endregion END
	
	#region Lead Bolt Interstitial
	public static void leadBoltInstertitial() {
	}
	#endregion END
	
	#region Lead Bolt Offerwall
	public static void leadBoltWall(){
	}
	#endregion END
	
	#region Admob Interstitial
	public static void ShowAdmob() {
	}
	#endregion END
}
