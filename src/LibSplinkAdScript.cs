/*
 * Wires Unity UI buttons to named calls on an Android Java object and shows each outcome in one
 * Text field. Start builds the Java object once and, only when its initAD call returns true,
 * attaches a listener to every button. Each click handler then calls one Java method by name with
 * a single string and writes a success or failure line based on the returned bool. Handlers that
 * need several values pack them into one comma-separated string. The public one-string methods
 * only overwrite the same Text with a prefixed message; they have the shape Unity's
 * UnitySendMessage can target by name, and nothing in this file calls them.
 */
using UnityEngine.UI;
using UnityEngine;

public class LibSplinkAdScript : MonoBehaviour {
	
	/// <summary>
	/// Set once in Start and shared by every click handler. If construction throws, it stays null,
	/// but no listener is attached then, so the buttons never reach the handlers.
	/// </summary>
	private AndroidJavaObject objU2A;

	/// <summary>
	/// Single output for every handler and callback; each write replaces the previous text, so only
	/// the latest result stays visible.
	/// </summary>
	public Text txtMessage;

	public Button btnADMessage;
	public Button btnADTest;
	public Button btnADWelcome;
	public Button btnADBanner;
	public Button btnADButton;
	public Button btnADNative;
	public Button btnADReward;
	public Button btnGameStart;
	public Button btnGameEnd;
	public Button btnAction;


	void Start () {
		try
		{
			// The Android class must exist in the build; on any other platform or if it is
			// missing, construction throws, the catch logs it, and no button gets a listener.
			objU2A = new AndroidJavaObject("com.garvivex.unitysdk.Unity2Android");
			// A false return leaves every button without a listener and logs nothing, because no
			// exception is raised on this path.
			if(objU2A.Call<bool>("initAD","YOUR_APP_ID", "Canvas"))
			{
				// Each lambda passes its own button's GameObject as sender, though no handler
				// reads that argument.
				btnADMessage.onClick.AddListener(()=>{
					OnADMessageClick(btnADMessage.gameObject);
				});
				btnADTest.onClick.AddListener(()=>{
					OnADTestClick(btnADTest.gameObject);
				});
				btnADWelcome.onClick.AddListener(()=>{
					OnADWelcomeClick(btnADWelcome.gameObject);
				});
				btnADBanner.onClick.AddListener(()=>{
					OnADBannerClick(btnADBanner.gameObject);
				});
				btnADButton.onClick.AddListener(()=>{
					OnADButtonClick(btnADButton.gameObject);
				});
				btnADNative.onClick.AddListener(()=>{
					OnADNativeClick(btnADNative.gameObject);
				});
				btnADReward.onClick.AddListener(()=>{
					OnADRewardClick(btnADReward.gameObject);
				});
				btnGameStart.onClick.AddListener(()=>{
					OnGameStartClick(btnGameStart.gameObject);
				});
				btnGameEnd.onClick.AddListener(()=>{
					OnGameEndClick(btnGameEnd.gameObject);
				});
				btnAction.onClick.AddListener(()=>{
					OnActionClick(btnAction.gameObject);
				});
			}
			
		}
		catch (System.Exception exception)
		{
			Debug.LogException(exception);
		}
	}
	
	void Update () {
		
	}
	
	/// <summary>
	/// Receivers with one string argument only echo their name and message into txtMessage; the
	/// same pattern repeats for the Button, Native and Reward groups below.
	/// </summary>
	public void OnADisInterstitialReady(string message){
		txtMessage.text = "OnADisInterstitialReady——" + message;
	}
	
	public void OnADisRewardReady(string message)
	{
		txtMessage.text = "OnADisRewardReady——" + message;
	}
	
	public void OnADMessageClick(GameObject sender)
	{
		string message = "message";
		// No click handler catches exceptions, so a failure inside the Java call escapes to the
		// button's click invocation rather than reaching the failed branch.
		bool ret = objU2A.Call<bool>("showToast", message);
		if(ret)
		{
			txtMessage.text = "showToast succsee——" + message;
		}
		else
		{
			txtMessage.text = "showToast failed";
		}
	}
	
	public void OnADTestClick(GameObject sender)
	{
		string message = "deviceID";
		bool ret = objU2A.Call<bool>("testAD", message);
		if(ret)
		{
			txtMessage.text = "testAD succsee——" + message;
		}
		else
		{
			txtMessage.text = "testAD failed";
		}
	}
	
	public void OnADWelcomeClick(GameObject sender)
	{
		// Welcome, Banner, Button and Reward all pass the same "Canvas" string that initAD
		// received.
		bool ret = objU2A.Call<bool>("showADWelcome", "Canvas");
		if(ret)
		{
			txtMessage.text = "showADWelcome succsee";
		}
		else
		{
			txtMessage.text = "showADWelcome failed";
		}
	}
	
	public void OnADBannerClick(GameObject sender)
	{
		bool ret = objU2A.Call<bool>("showADBanner", "Canvas");
		if(ret)
		{
			txtMessage.text = "showADBanner succsee";
		}
		else
		{
			txtMessage.text = "showADBanner failed";
		}
	}

	public void OnADButtonClick(GameObject sender)
	{
		bool ret = objU2A.Call<bool>("showADButton", "Canvas");
		if(ret)
		{
			txtMessage.text = "showADButton succsee";
		}
		else
		{
			txtMessage.text = "showADButton failed";
		}
	}

	/// <summary>
	/// The Button ad receivers mirror the Native and Reward ones: each one differs only in the
	/// prefix it writes.
	/// </summary>
	public void OnADButtonShow(string message)
	{
		txtMessage.text = "OnADButtonShow——" + message;
	}

	public void OnADButtonFailedToLoad(string message)
	{
		txtMessage.text = "OnADButtonFailedToLoad——" + message;
	}

	public void OnADButtonLoaded(string message)
	{
		txtMessage.text = "OnADButtonLoaded——" + message;
	}

	public void OnADButtonClosed(string message)
	{
		txtMessage.text = "OnADButtonClosed——" + message;
	}

	public void OnADButtonVideoStart(string message)
	{
		txtMessage.text = "OnADButtonVideoStart——" + message;
	}

	public void OnADButtonVideoFinish(string message)
	{
		txtMessage.text = "OnADButtonVideoFinish——" + message;
	}

	public void OnADNativeClick(GameObject sender)
	{
		int yOffset = 200;
		// Joins the name and offset into one argument, for example "Canvas" + "," + 200 gives
		// "Canvas,200", so the receiving side must split on the comma.
		string message = "Canvas" + "," + yOffset;
		bool ret = objU2A.Call<bool>("showADNative", message);
		if(ret)
		{
			txtMessage.text = "showADNative succsee";
		}
		else
		{
			txtMessage.text = "showADNative failed";
		}
	}

	public void OnADNativeShow(string message)
	{
		txtMessage.text = "OnADNativeShow——" + message;
	}

	public void OnADNativeFailedToLoad(string message)
	{
		txtMessage.text = "OnADNativeFailedToLoad——" + message;
	}
	
	public void OnADNativeLoaded(string message)
	{
		txtMessage.text = "OnADNativeLoaded——" + message;
	}

	public void OnADNativeClosed(string message)
	{
		txtMessage.text = "OnADNativeClosed——" + message;
	}

	public void OnADNativeVideoStart(string message)
	{
		txtMessage.text = "OnADNativeVideoStart——" + message;
	}

	public void OnADNativeVideoFinish(string message)
	{
		txtMessage.text = "OnADNativeVideoFinish——" + message;
	}
	
	public void OnADRewardClick(GameObject sender)
	{
		bool ret = objU2A.Call<bool>("showADReward", "Canvas");
		if(ret)
		{
			txtMessage.text = "showADReward succsee";
		}
		else
		{
			txtMessage.text = "showADReward failed";
		}
	}

	public void OnADRewardShow(string message)
	{
		txtMessage.text = "OnADRewardShow——" + message;
	}

	public void OnADRewardFailedToLoad(string message)
	{
		txtMessage.text = "OnADRewardFailedToLoad——" + message;
	}

	public void OnADRewardLoaded(string message)
	{
		txtMessage.text = "OnADRewardLoaded——" + message;
	}

	public void OnADRewardClosed(string message)
	{
		txtMessage.text = "OnADRewardClosed——" + message;
	}

	public void OnADRewardVideoStart(string message)
	{
		txtMessage.text = "OnADRewardVideoStart——" + message;
	}
	
	public void OnADRewardVideoFinish(string message)
	{
		txtMessage.text = "OnADRewardVideoFinish——" + message;
	}

	public void OnGameStartClick(GameObject sender)
	{
		// The same literal is sent by OnGameEndClick, which keeps the start and end calls naming
		// one game.
		string gameName = "game_test";
		bool ret = objU2A.Call<bool>("startGame", gameName);
		if(ret)
		{
			txtMessage.text = "startGame succsee";
		}
		else
		{
			txtMessage.text = "startGame failed";
		}
	}

	public void OnGameEndClick(GameObject sender)
	{
		string gameName = "game_test";
		bool succsee = true;
		int level = 0;
		int val = 0;
		// C# formats a bool as "True" or "False" with a capital letter, so these values give
		// "game_test,True,0,0"; a parser on the other side must accept that casing.
		string message = gameName + "," + succsee + "," + level + "," + val;
		bool ret = objU2A.Call<bool>("endGame", message);
		if(ret)
		{
			txtMessage.text = "endGame succsee";
		}
		else
		{
			txtMessage.text = "endGame failed";
		}
	}

	public void OnActionClick(GameObject sender)
	{
		string actionName = "action_test";
		int aimId = 1;
		// With these values the argument is "action_test,1"; the id is formatted as a decimal
		// integer.
		string message = actionName + "," + aimId;
		bool ret = objU2A.Call<bool>("action", message);
		if(ret)
		{
			txtMessage.text = "action succsee";
		}
		else
		{
			txtMessage.text = "action failed";
		}
	}

}
