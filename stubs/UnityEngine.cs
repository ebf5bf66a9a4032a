// Stand-in for the Unity engine and the Java behind AndroidJavaClass, neither of which runs here:
// only the members that the scripts call. Where Unity would call the Java static method through JNI,
// AndroidJavaClass prints one line a call, className.methodName(arguments), a string[] shown as [a, b];
// the generic CallStatic prints the same and answers default(ReturnType).
using System;

namespace UnityEngine
{
	public class MonoBehaviour
	{
	}

	public class AndroidJavaClass
	{
		private string className;

		public AndroidJavaClass( string className )
		{
			this.className = className;
		}

		public void CallStatic( string methodName, params object[] args )
		{
			string[] shown = new string[args.Length];
			for( int i = 0; i < args.Length; ++i )
			{
				string[] list = args[i] as string[];
				shown[i] = list != null ? "[" + string.Join( ", ", list ) + "]" : Convert.ToString( args[i] );
			}
			Console.WriteLine( className + "." + methodName + "(" + string.Join( ", ", shown ) + ")" );
		}

		public ReturnType CallStatic<ReturnType>( string methodName, params object[] args )
		{
			CallStatic( methodName, args );
			return default(ReturnType);
		}
	}
}
