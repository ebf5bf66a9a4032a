using UnityEngine;

namespace VelraRia.Android
{
	// @brief Engagement 호출을 Android 의 Java 클래스로 넘기는 클래스.
	public static class Engagement
	{
		private static AndroidJavaClass jcEngagement = new AndroidJavaClass( "com.velraria.android.Engagement" );

		public static bool ProcessScheme( Parameter arg, out Error error ) { return Call( "ProcessScheme", arg, out error, null ); }
		public static bool ProcessScheme( Parameter arg, out Error error, CompletionHandler completionHandler ) { return Call( "ProcessScheme", arg, out error, completionHandler ); }
		public static bool ConsumeCoupon( Parameter arg, out Error error ) { return Call( "ConsumeCoupon", arg, out error, null ); }
		public static bool ConsumeCoupon( Parameter arg, out Error error, CompletionHandler completionHandler ) { return Call( "ConsumeCoupon", arg, out error, completionHandler ); }
		public static bool SetReady( Parameter arg, out Error error ) { return Call( "SetReady", arg, out error, null ); }
		public static bool SetReady( Parameter arg, out Error error, CompletionHandler completionHandler ) { return Call( "SetReady", arg, out error, completionHandler ); }

		// @brief 같은 이름의 Java 함수에 파라미터의 이름과 값을 넘기고 결과를 받음.
		// @param methodName Java 함수 이름.
		// @param Parameter 파라미터.
		// @param Error 에러 반환. Java 가 null 이나 빈 문자열을 주면 성공.
		// @param CompletionHandler 완료 후 동작할 핸들러. null 이면 부르지 않음.
		// @return 성공 : true / 실패 : false
		private static bool Call( string methodName, Parameter arg, out Error error, CompletionHandler completionHandler )
		{
			string[] names = new string[arg.Count];
			string[] values = new string[arg.Count];
			arg.Keys.CopyTo( names, 0 );
			arg.Values.CopyTo( values, 0 );

			string message = jcEngagement.CallStatic<string>( methodName, names, values );
			error = string.IsNullOrEmpty( message ) ? null : new Error( message );
			if( completionHandler != null ) completionHandler( arg, error );
			return error == null;
		}
	}
}
