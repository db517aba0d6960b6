// Stand-in for the Millennial Media ad plugin (MmediaAd): Init registers the app and loading an
// interstitial shows it once it is initialized. No network is used.
public class MmediaAd
{
	static MmediaAd instance;
	public string Apid { get; private set; }
	public int Shown { get; private set; }

	public static MmediaAd Instance() => instance ??= new MmediaAd();

	public void Init(string userId, string keywords, string apid) { Apid = apid; }
	public void LoadInterstitialAd(bool test)
	{
		if (Apid != null) Shown++;
	}
}
