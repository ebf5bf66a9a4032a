/*
 * Forwards Flurry analytics calls to static Java methods on an Android activity class. Initialize,
 * both Send overloads and End each make one static call, and skip it when the class handle is
 * null.
 */
using UnityEngine;

// Description : Android Flurry 외부 플러그인 연동 모듈
public class DRATADEXFlurryPlugin : IFlurryPlugin 
{
    private AndroidJavaClass jcMainActivity = new AndroidJavaClass("com.galrarex.ninepb3d.normal.freefull.google.global.android.common.UnityPlayerNativeActivity");

	public override void Initialize(string apiKey)
	{
		if( jcMainActivity != null ) jcMainActivity.CallStatic("FlurryStart", apiKey);
	}
	public override void Send(string eventName, string param1, string param2)
	{
		string[] strParams = new string[]{param1, param2};
		// A single name/value pair goes out as a two-element array with count 1.
		if( jcMainActivity != null ) jcMainActivity.CallStatic("FlurrySend", eventName, 1, strParams);
	}
	public override void Send(string eventName, int paramCount, string param1, string param2)
	{
		// Each argument must hold at least paramCount '\0'-separated pieces, or the indexing below
		// throws.
		string[] splitParam1 = param1.Split('\0');
		string[] splitParam2 = param2.Split ('\0');

		string[] paramValue = new string[paramCount * 2];

		// Interleaves names and values, e.g. paramCount 2, "a\0b" and "1\02" give
		// ["a","1","b","2"].
		for (int i = 0; i < paramCount; ++i) 
		{
			paramValue[i * 2] = splitParam1[i];
			paramValue[i * 2 + 1] = splitParam2[i];
		}
		if( jcMainActivity != null ) jcMainActivity.CallStatic("FlurrySend", eventName, paramCount, paramValue);
	}
	public override void End()
	{
		if( jcMainActivity != null ) jcMainActivity.CallStatic("FlurryEnd");
	}

}
