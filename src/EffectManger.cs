/*
 * Maps a page number to the name of an effect to play, reached through a single shared instance
 * that creates itself on first use.
 */
using UnityEngine;

public class EffectManger : MonoBehaviour
{
    
    private static EffectManger sInstance = null;
    /// <summary>
    /// The first get with no instance set creates a new GameObject with this component attached;
    /// assigning null makes the next get create a fresh one.
    /// </summary>
    public static EffectManger Instance
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new GameObject("EffectManger").AddComponent<EffectManger>();
            }
            return sInstance;
        }

        set { sInstance = value; }
    }
    
    /// <summary>
    /// Returns "Steam" for every page from 113 through 130 inclusive, so 120 gives "Steam" while
    /// 112 and 131 fall through.
    /// </summary>
    public string CheckEffect(int Num)
    {
        switch (Num)        //넘어온 currentpage에 따른 효과
        {
            case 113:
                return "Steam";
            case 114:
                return "Steam";
            case 115:
                return "Steam";
            case 116:
                return "Steam";
            case 117:
                return "Steam";
            case 118:
                return "Steam";
            case 119:
                return "Steam";
            case 120:
                return "Steam";
            case 121:
                return "Steam";
            case 122:
                return "Steam";
            case 123:
                return "Steam";
            case 124:
                return "Steam";
            case 125:
                return "Steam";
            case 126:
                return "Steam";
            case 127:
                return "Steam";
            case 128:
                return "Steam";
            case 129:
                return "Steam";
            case 130:
                return "Steam";
        }
        // Null means the page has no effect.
        return null;
    }
}
