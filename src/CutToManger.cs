using UnityEngine;

/// <summary>
/// cut to이미지의 정보와 타이밍를 가지고있는 클래스
/// </summary>
public class CutToManger : MonoBehaviour {

	public UIimageController UIImage;       //cut to 이미지를 넣는곳

	private bool isNext;
	private int currentPage;
	private string result;
    
    /// <summary>
    /// Holds the single shared instance; the setter lets another object replace it.
    /// </summary>
    private static CutToManger sInstance = null; 
	public static CutToManger Instance { 
		get { 
			if( sInstance == null ) { 
				sInstance = new GameObject("CutToManger").AddComponent<CutToManger>(); 
			} 
			return sInstance; 
		}
		 
		set { sInstance = value; } 
	} 

    /// <summary>
    /// cut to이미지를 검사한다.
    /// </summary>
    /// <param name="PageNum">대화가 나오는곳에 삽입되어있는 페이지 숫자</param>
	public string CheckCutTo( int PageNum ,bool misNext)
	{
        // Each call answers for its own page alone: no name from an earlier call is kept.
        result = null;
        // Pages come in adjacent pairs such as 21 and 22: going back checks the lower page, going
        // forward checks the higher one.
        switch (PageNum)        //넘어온 currentpage에 따른 효과 출력
        {
            // BlinkBlack pairs are 21/22, 76/77, 84/85, 132/133 and 150/151.
            case 21:
                if(!misNext)    //여기는 backpage
				{
                   result="BlinkBlack";
				}
				return result;
			case 22:
                if(misNext)    //여기는 nextpage
				{
					result="BlinkBlack";
				}
                return result;
			case 76:
				if(!misNext)    //여기는 backpage
				{
                   result="BlinkBlack";
				}
				return result;
			case 77:
                if(misNext)    //여기는 nextpage
				{
					result="BlinkBlack";
				}
				return result;
            case 84:
                if (!misNext)    //여기는 backpage
                {
                    result = "BlinkBlack";
                }
                return result;
            case 85:
                if (misNext)    //여기는 nextpage
                {
                    result = "BlinkBlack";
                }
                return result;
			case 132:
                if (!misNext)    //여기는 backpage
                {
                    result = "BlinkBlack";
                }
                return result;
            case 133:
                if (misNext)    //여기는 nextpage
                {
                    result = "BlinkBlack";
                }
                return result;
			case 150:
                if (!misNext)    //여기는 backpage
                {
                    result = "BlinkBlack";
                }
                return result;
            case 151:
                if (misNext)    //여기는 nextpage
                {
                    result = "BlinkBlack";
                }
                return result;
			// Black pairs are 64/65, 111/112, 181/182 and 202/203, listed after the BlinkBlack
			// pairs but matched by value, so order does not matter.
			case 64:
                if (!misNext)    //여기는 backpage
                {
                    result = "Black";
                }
                return result;
            case 65:
                if (misNext)    //여기는 nextpage
                {
                    result = "Black";
                }
                return result;
			case 111:
				if (!misNext)    //여기는 backpage
                {
                    result = "Black";
                }
                return result;
            case 112:
                if (misNext)    //여기는 nextpage
                {
                    result = "Black";
                }
                return result;
			case 181:
				if (!misNext)    //여기는 backpage
                {
                    result = "Black";
                }
                return result;
            case 182:
                if (misNext)    //여기는 nextpage
                {
                    result = "Black";
                }
                return result;
			case 202:
				if (!misNext)    //여기는 backpage
                {
                    result="Black";
				}
                    return result;
			case 203:
                if(misNext)    //여기는 nextpage
				{
					result="Black";
				}
                
                return result;

        }
        // Pages with no entry get no transition, and the caller receives null.
        return null;
    }
    void Start()
    {
        
    }

    void Update()
    {
       
    }
}
