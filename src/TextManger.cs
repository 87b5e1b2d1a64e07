/*
 * Maps a page number, passed as a string, to a list of text lines stored through the
 * GameDataEditor library. Callers get the one shared object through the lazily created Instance
 * property and call ReadTextData with a page string such as "14". That method logs the string,
 * initializes GDEDataManager with the "gde_data_enc" data name, looks up a GDETextData entry under
 * the GDEItemKeys.Text_ key chosen for that page, and returns the entry's ContentList. A page
 * string that matches none of the cases, including null, yields null. The object keeps no fields
 * of its own, and only the singleton reference is shared.
 */
using UnityEngine;
using System.Collections.Generic;
using GameDataEditor;

/// <summary>
/// Has no base class and no instance fields, so every TextManger object behaves the same:
/// ReadTextData works only through the static GDEDataManager and GDEItemKeys members.
/// </summary>
public class TextManger {

    private static Dictionary<string, int> ad;

    /// <summary>
    /// Backing field for Instance. It stays null until the first read of Instance, and it becomes
    /// null again whenever a caller assigns null through the setter.
    /// </summary>
    private static TextManger sInstance = null;

    /// <summary>
    /// Lazy singleton accessor. The first read creates the object and later reads return that same
    /// object. The setter replaces the shared object, and assigning null makes the next read build
    /// a new one.
    /// </summary>
    public static TextManger Instance
    {
        get
        {
            // Checked on every read, so once sInstance holds an object the constructor is not run
            // again.
            if (sInstance == null)
            {
                // The class declares no constructor, so this uses the default parameterless one
                // the language supplies.
                sInstance = new TextManger();
            }
            // Every caller receives this same object until the setter stores a different value in
            // sInstance.
            return sInstance;
        }
        set
        {
            // Assigning null here resets the accessor: the next get finds null and creates a fresh
            // TextManger.
            sInstance = value;
        }
    }

    /// <summary>
    /// Returns the ContentList of the GDETextData entry for PageNum, or null when no case matches.
    /// PageNum is compared by exact, case-sensitive string equality, so "14" matches but "014", "
    /// 14" and "14.0" do not. Each matching case runs the same three steps: call Init, call
    /// TryGetCustom with its own key, and return the list. Callers must handle a null result for
    /// any page string outside the case labels.
    /// </summary>
    public List<string> ReadTextData(string PageNum) {
        // Logs every requested page string before matching, including strings that end up
        // returning null. A null PageNum is concatenated as an empty string, so the message reads
        // "PageNum : ".
        Debug.Log("PageNum : " + PageNum);

        // A switch on a null string matches none of these constant labels, so null goes straight
        // to the final return null without calling Init. The labels are not contiguous; for
        // example "3", "7" and "15" have no case.
        switch (PageNum)
        {
            // Case "1" reads GDEItemKeys.Text_1. In every case except "198", the number in the
            // label is the same as the number in the key.
            case "1": // 港口(1 : 1)
                // Init runs before the lookup here and in every other case, always with
                // "gde_data_enc" and true. Each call therefore sets up the data itself and does
                // not rely on Start or on an earlier page request.
                GDEDataManager.Init("gde_data_enc", true);
                // Declared in the first case but in scope for the whole switch block, so later
                // cases reuse mText_1 as their out argument. Each read is definitely assigned
                // because TryGetCustom's out parameter assigns it before ContentList is accessed.
                GDETextData mText_1;
                // TryGetCustom reports a missing entry through its bool result. The only reaction
                // is the error log; the method then continues to the return statement below.
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_1, out mText_1)) { Debug.LogError("Error reading data!"); }
                // No copy is made here, so the caller receives whatever list object ContentList
                // returns.
                return mText_1.ContentList;

            // Case "2" follows the same pattern with key Text_2. There is no case "3", so a
            // request for "3" logs the page and returns null.
            case "2": // 港口(1 : 2)
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_2, out mText_1)) { Debug.LogError("Error reading data!"); }
                // Same return path as case "1": the list comes straight from the entry just looked
                // up, and no case adds, trims or filters lines.
                return mText_1.ContentList;

            // To add a page, add a case whose label is the page string and whose lookup uses the
            // matching GDEItemKeys.Text_ key. The single exception to that pairing in this switch
            // is "198".
            case "4":  // 北區強盜聚落通路選擇題(第二關)_1
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_4, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "5":  // 北區強盜聚落通路選擇題(第二關)_2
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_5, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "6":  // 北區強盜聚落通路選擇題(第二關)_3
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_6, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            // There is no case "7", so a PageNum of "7" reaches return null after only the log
            // line.
            case "8":  // 南區通路選擇題(第二關)_1
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_8, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "9":  // 南區通路選擇題(第二關)_2
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_9, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            // Cases "10" and "11" read separate keys, Text_10 and Text_11, so they return two
            // independent lists.
            case "10":  // 南區FLAG HUB(第二關)_1
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_10, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "11":  // 南區FLAG HUB(第二關)_2
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_11, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "12":  // 東區前往東北通道選擇題(第二關)_1
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_12, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "13":  // 東區前往東北通道選擇題(第二關)_2
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_13, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "14":  // 東區-前往東北通道解救之民_1
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_14, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            // No cases exist for "15" and "16", so the labels jump from "14" to "17" and those two
            // page strings return null.
            case "17":  // 東區-前往東北通道解救之民_2
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_17, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            // Cases "18" and "19" are absent, so "20" is the next string that resolves, and it
            // reads Text_20.
            case "20":  // 東北通路選擇題(第二關)
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_20, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "21":  // 東北通路FLAG Hub(第二關)_1
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_21, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "22":  // 東北通路FLAG Hub(第二關)_2
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_22, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "23":  // 西區 - 強盜聚落通路後的小朋友對話_1
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_23, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "24":  // 西區 - 兇手想法
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_24, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "25":  // 西區 - 強盜聚落通路後的小朋友對話_2
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_25, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            // "26" and "27" have no case, and neither does "29" between "28" and "30"; each of
            // them returns null.
            case "28":  // 西區往港口通路選擇題_1
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_28, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "30":  // 西區往港口通路選擇題_2
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_30, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            // Reached only by the exact string "32". The neighbors "31" and "33" have no case and
            // return null.
            case "32":  // 港口Flag Hub
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_32, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "34":  // 強盜聚落選擇題_1
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_34, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "35":  // 強盜聚落選擇題_2
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_35, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "37":  // 強盜聚落選擇題_3
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_37, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "40":  // 強盜聚落Flag Hub_1
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_40, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "42":  // 強盜聚落Flag Hub_2
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_42, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "45":  // 強盜聚落文件選擇題_1
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_45, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "46":  // 強盜聚落文件選擇題_2
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_46, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "47":  // 強盜聚落文件選擇題_3
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_47, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            // No cases sit between "47" and "50" or between "50" and "53", so "48", "49", "51" and
            // "52" all return null.
            case "50":  // 強盜聚落通路選擇題_1
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_50, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "53":  // 強盜聚落通路選擇題_2
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_53, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "56":  // 東北通路FLAG Hub(第二關)_3
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_56, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            // Matching ignores the existing label comments, such as stage names. Only the quoted
            // string decides which case runs.
            case "60":  // 第三關 - 西區旁門Z通路選擇題_1
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_60, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "62":  // 第三關 - 西區旁門Z通路選擇題_2
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_62, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "64":  // 第三關 - 西區旁門Y通路選擇題_1
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_64, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "66":  // 第三關 - 西區旁門Y通路選擇題_2
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_66, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            // Cases "70" through "77" form an unbroken run, and each reads the Text_ key with its
            // own number.
            case "70":  // 破案真相_1
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_70, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "71":  // 破案真相_2
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_71, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "72":  // 破案真相_3
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_72, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "73":  // 破案真相_4
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_73, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "74":  // 破案真相_5
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_74, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "75":  // 破案真相_6
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_75, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "76":  // 破案真相_7
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_76, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "77":  // 破案真相_8
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_77, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            // After "77" the next label is "84", so page strings "78" through "83" have no case.
            case "84":  // 南區往北區通路選擇題_1
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_84, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "85":  // 通往北區通路選擇題
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_85, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "94":  // 西區往港口通路選擇題_3
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_94, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "97":  // 西區往港口通路選擇題_4
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_97, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "99":  // FLAG HUB 
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_99, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            // Labels above 99 are still plain strings. "101" matches only those three characters,
            // so "0101" or "101.0" return null.
            case "101": // 通往北區通路選擇題(鍵盤與文件顯示)
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_101, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "110": // 西區旁門Z通路選擇題_3
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_110, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "111": // 西區旁門Z通路選擇題_4
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_111, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "113": // 西區旁門Z通路選擇題_5
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_113, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "121": // 西區旁門Y通路選擇題_3
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_121, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            // Cases "130" through "135" are consecutive, but "136" to "138" are not handled and
            // return null.
            case "130": // 通往北區通路選擇題_2
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_130, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "131": // 通往北區通路選擇題_3
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_131, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "132": // 通往北區通路選擇題_4
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_132, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "133": // 通往北區通路選擇題_5
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_133, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "134": // I-Y路選擇題_6
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_134, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "135": // 通往北區通路選擇題_7
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_135, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "139": // 港口往通路選擇題_3
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_139, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "143": // 港口往通路選擇題_4
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_143, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "150": // 通往北區通路選擇題_8
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_150, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "151": // 通往北區通路選擇題_9
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_151, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "153": // 港口往通路選擇題_5
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_153, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;
                
            case "155": // 港口往通路選擇題_6
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_155, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            // The order of cases does not affect matching, because C# selects the label equal to
            // PageNum wherever it appears. A duplicate label would not compile, so each page
            // string maps to at most one case.
            case "161": // 西區往港口通路選擇題_5
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_161, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "163": // 西區往港口通路選擇題_6
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_163, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;
                
            case "165": // 西區往港口通路選擇題_7
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_165, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "166": // 通往北區通路選擇題_10
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_166, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "167": // 通往北區通路選擇題_11
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_167, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "168": // 通往北區通路選擇題_12
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_168, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "169": // 通往北區通路選擇題_13
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_169, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "170": // 通往北區通路選擇題_14
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_170, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "171": // 通往北區通路選擇題_15
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_171, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "174": // 港口往通路選擇題_7
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_174, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "175": // 港口往通路選擇題_8
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_175, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "176": // 通往北區通路選擇題_16
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_176, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "177": // 通往北區通路選擇題_17
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_177, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "178": // 通往北區通路選擇題_18
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_178, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "179": // 通往北區通路選擇題_19
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_179, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "180": // 通往北區通路選擇題_20
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_180, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "181": // 通往北區通路選擇題_21
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_181, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "183": // 港口往通路選擇題_9
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_183, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "184": // 港口往通路選擇題_10
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_184, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "185": // 東區往東北通路選擇題_3
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_185, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "186": // 東區往東北通路選擇題_4
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_186, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "187": // 東區往東北通路選擇題_5
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_187, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            // From "185" through "202" the labels run without gaps, but "198" does not read its
            // own key.
            case "188": // 第三關 - 東區往東北通路選擇題_6
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_188, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;
            
            case "189": // 第三關 - 東區往東北通路選擇題_7
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_189, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "190": // 第三關 - 東區往東北通路選擇題_8
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_190, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "191": // 第三關 - 東區往東北通路選擇題_9
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_191, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "192": // 第三關 - 東區往東北通路選擇題_10
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_192, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "193": // 第三關 - 東區往東北通路選擇題_11
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_193, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "194": // 第三關 - 東區往東北通路選擇題_12
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_194, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "195": // 第三關 - 東區往東北通路選擇題_13
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_195, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "196": // 第三關 - 東區往東北通路選擇題_14
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_196, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "197": // 第三關 - 東區往東北通路選擇題_15
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_197, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            // 194 id
            case "198": // 第三關 - 東區往東北通路選擇題_16
                GDEDataManager.Init("gde_data_enc", true);
                // Reads Text_194, the same key as case "194", so a request for "198" returns the
                // same ContentList as "194". Text_198 is not looked up anywhere in this method.
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_194, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "199": // 第三關 - 東區往東北通路選擇題_17
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_199, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "200": // 第三關 - 東區往東北通路選擇題_18
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_200, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            case "201": // 第三關 - 東區往東北通路選擇題_19
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_201, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;

            // Case "202" is the highest page string handled. Anything after it, such as "203",
            // leaves the switch without a match.
            case "202": // 第三關 - 東區往東北通路選擇題_20
                GDEDataManager.Init("gde_data_enc", true);
                if (!GDEDataManager.DataDictionary.TryGetCustom(GDEItemKeys.Text_202, out mText_1)) { Debug.LogError("Error reading data!"); }
                return mText_1.ContentList;
        }
        // Reached only when no case matches, including for a null PageNum. Every matching case
        // returns before this point.
        return null;
    }

    /// <summary>
    /// Calls Init with the name "TextData_enc" instead of the "gde_data_enc" used in ReadTextData.
    /// ReadTextData does not depend on this call, because every matching case runs its own Init
    /// first.
    /// </summary>
    void Start() {
        GDEDataManager.Init("TextData_enc", true);
    }


}
