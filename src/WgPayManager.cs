/*
 * Declares a Unity payment component that binds five native in-app purchase functions through
 * DllImport, alongside purchase, logout and result handler methods. The class keeps a static
 * instance field and a flag for whether in-app purchase is initialized. Unity resolves the
 * "__Internal" library from code statically linked into the player rather than from a separate
 * native library.
 */
using System.Runtime.InteropServices;
using UnityEngine;

public class WgPayManager : MonoBehaviour
{
	private const string PackageName = "com/tencent/Alice/pay/PayHelper";

	private const string WGPayLockScreenKey = "WGPayCtrl";

	private static WgPayManager sInstance;

	private bool mIsIapInitialized;
	/// <summary>
	/// Calling any of these externs when the named symbol is not linked into the player throws
	/// EntryPointNotFoundException at the call.
	/// </summary>
	[DllImport("__Internal", EntryPoint = "WGIAPIsAvaiablePlugin")]
	public static extern bool WGIAPIsAvaiablePlugin();

	[DllImport("__Internal", EntryPoint = "WGIAPInitPlugin")]
	public static extern void WGIAPInitPlugin(string custom);
	
	[DllImport("__Internal", EntryPoint = "WGIAPDispose")]
	public static extern void WGIAPDispose();
	
	/// <summary>
	/// The pay and launch functions take the same four strings, marshalled to native strings on
	/// each call.
	/// </summary>
	[DllImport("__Internal", EntryPoint = "WGIAPPayPlugin")]
	public static extern void WGIAPPayPlugin(string payItem, string productId, string varItem, string custom);
	
	[DllImport("__Internal", EntryPoint = "WGIAPLaunchMpInfoPlugin")]
	public static extern void WGIAPLaunchMpInfoPlugin(string payItem, string productId, string varItem, string custom);

	
	public WgPayManager()
	{
	}

	
	private void Awake()
	{
	}

	
	private void OnDestroy()
	{
	}

	
	public void Logout()
	{
	}
	
	public void LaunchAndroidPay(int payNumber)
	{
	}

	
	public void BuyProduct(string productId, uint productCount)
	{
	}

	
	private void onOrderFinish()
	{
	}

	
	private void onOrderFailue(string errorMessage)
	{
	}

	
	private void onIAPPayFinish()
	{
	}

	
	private void onIAPPayFailue(string errorMessage)
	{
	}

	
	private void onDistributeGoodsFinish()
	{
	}

	
	private void onDistributeGoodsFailue(string errorMessage)
	{
	}

	
	private void getrestoreInfoFailue(string errorMessage)
	{
	}

	
	private void onGetProductInfoFailue()
	{
	}

	
	private void onNetWorkEorror(string errorMessage)
	{
	}

	
	private void onLoginExpiry()
	{
	}

	
	private void RefreshToken()
	{
	}
}
