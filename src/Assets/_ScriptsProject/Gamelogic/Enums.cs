/// <summary>
/// Game enums, plus the Callback delegates taking zero to three arguments. Members without values
/// number from 0 in order: EDIRECTION left is 0 and right is 1, the button indexes BeatManager
/// uses. ERESULT, ESOUNDEFFECTTYPE and ESTATE have no members.
/// </summary>
public enum EGAMEMODES {Beat, Speaker, Hype, Switch, Rotate, Balance, Trick, Talent, FreeStage}
public enum ESCENES {MainMenu, Walkthrough, Practice, LoadingScreen, Settings, Brazil, Italy}
public enum EDIRECTION {left, right}
public enum ESLIDEREFFECTS {normal, union, squish, spin}
public enum EPLAYSTATE {playing, paused}
public enum EACTIONS {tap}
public enum ECHARACTERART {DEFAULT, ALT}
public enum ELANGUAGE {ENGLISH}
public enum EDIFFICULTYLEVEL {Easy, Medium, Hard, Expert}
public enum EPLAYER {PLAYER1}
public enum ERESULT {}
public enum ESOUNDEFFECTTYPE {}
public enum ESTATE {}

public enum MessengerMode {REQUIRE_LISTENER}
public delegate void Callback();
public delegate void Callback<T>(T arg1);
public delegate void Callback<T, U>(T arg1, U arg2);
public delegate void Callback<T, U, V>(T arg1, U arg2, V arg3);
