// Stand-in for the Millennial Media ad plugin (MmediaAd): the calls that the older version's
// classes make, which show no ad. No network is used.
public class MmediaAd
{
	static MmediaAd instance;

	public static MmediaAd Instance() => instance ??= new MmediaAd();

	public void Init(string userId, string keywords, string apid) { }
	public void LoadInterstitialAd(bool test) { }
}
