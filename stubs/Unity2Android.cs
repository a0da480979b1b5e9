// Stand-in for the Android ad bridge, which can't be had here: it shows no ad, reaches no network
// and sends no event; each method answers from its arguments whether the real bridge would accept
// the call.
namespace com.garvivex.unitysdk
{
	public class Unity2Android
	{
		private string objectName;

		public bool initAD(string appId, string objName)
		{
			if (string.IsNullOrEmpty(appId) || string.IsNullOrEmpty(objName))
			{
				return false;
			}
			objectName = objName;
			return true;
		}

		public bool showToast(string message)
		{
			return objectName != null && !string.IsNullOrEmpty(message);
		}

		public bool testAD(string deviceId)
		{
			return objectName != null && !string.IsNullOrEmpty(deviceId);
		}

		public bool showADWelcome(string name)
		{
			return objectName != null && name == objectName;
		}

		public bool showADBanner(string name)
		{
			return objectName != null && name == objectName;
		}

		public bool showADButton(string name)
		{
			return objectName != null && name == objectName;
		}

		public bool showADNative(string message)
		{
			string[] fields = message.Split(',');
			return fields.Length == 2 && objectName != null && fields[0] == objectName && int.TryParse(fields[1], out _);
		}

		public bool showADReward(string name)
		{
			return objectName != null && name == objectName;
		}

		public bool startGame(string gameName)
		{
			return objectName != null && !string.IsNullOrEmpty(gameName);
		}

		public bool endGame(string message)
		{
			string[] fields = message.Split(',');
			return fields.Length == 4 && objectName != null && bool.TryParse(fields[1], out _) && int.TryParse(fields[2], out _) && int.TryParse(fields[3], out _);
		}

		public bool action(string message)
		{
			string[] fields = message.Split(',');
			return fields.Length == 2 && objectName != null && int.TryParse(fields[1], out _);
		}
	}
}
