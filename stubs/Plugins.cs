// Stand-ins for plug-in types that the vendored GooglePlayGames and GoogleMobileAds files name and do not
// hold: empty declarations, as no script calls a member of them.
namespace GooglePlayGames.Native.PInvoke
{
	public class PlatformConfiguration { }
}

namespace GooglePlayGames.BasicApi
{
	public enum ResponseStatus { }
}

namespace GooglePlayGames.BasicApi.Events
{
	public interface IEvent { }
}

namespace GooglePlayGames.BasicApi.Multiplayer
{
	public class Invitation { }

	public class TurnBasedMatch { }
}

namespace GooglePlayGames.BasicApi.Nearby
{
	public class EndpointDetails { }
}

namespace GoogleMobileAds.Api
{
	public class AdSize { }

	public class AdRequest { }
}
