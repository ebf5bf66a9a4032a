namespace VelraRia
{
	// @brief Engagement 인터페이스 클래스.
	public static class Engagement
	{
		// @brief Schme을 이용해서 정보를 읽어들임. 최초실행 시만 Scheme 처리.
		// @param Parameter 파라메터.
		// @param Error 에러 반환.
		// @return 성공 : true / 실패 : false
		public static bool ProcessScheme( Parameter arg, out Error error )
		{
			// This only passes the call through; the success flag and the error both come from the
			// Android layer.
			return Android.Engagement.ProcessScheme( arg, out error );
		}
		
		// @brief Schme을 이용해서 정보를 읽어들임. 최초실행 시만 Scheme 처리.
		// @param Parameter 파라메터.
		// @param Error 에러 반환.
		// @param CompletionHandler 완료 후 동작할 핸들러.
		// @return 성공 : true / 실패 : false
		public static bool ProcessScheme( Parameter arg, out Error error, CompletionHandler completionHandler )
		{
			// A null handler falls back to the overload without one, so the Android layer never
			// receives a null handler.
			if(completionHandler == null)
			{
				return ProcessScheme( arg, out error );
			}
			
			return Android.Engagement.ProcessScheme( arg, out error, completionHandler );
		}
		
		// @brief 쿠폰사용 처리
		// @param Parameter 파라메터.
		// @param Error 에러 반환.
		// @return 성공 : true / 실패 : false
		public static bool ConsumeCoupon( Parameter arg, out Error error )
		{
			return Android.Engagement.ConsumeCoupon( arg, out error );
		}
		
		// @brief 쿠폰사용 처리
		// @param Parameter 파라메터.
		// @param Error 에러 반환.
		// @param CompletionHandler 완료 후 동작할 핸들러.
		// @return 성공 : true / 실패 : false
		public static bool ConsumeCoupon( Parameter arg, out Error error, CompletionHandler completionHandler )
		{
			// This has the same null-handler fallback as ProcessScheme and goes to the plain
			// overload.
			if(completionHandler == null)
			{
				return ConsumeCoupon( arg, out error );
			}
			
			return Android.Engagement.ConsumeCoupon( arg, out error, completionHandler );
		}

		// @param Parameter 파라메터.
		// @param Error 에러 반환.
		// @return 성공 : true / 실패 : false
		public static bool SetReady( Parameter arg, out Error error )
		{
			return Android.Engagement.SetReady( arg, out error );
		}
		
		// @param Parameter 파라메터.
		// @param Error 에러 반환.
		// @param CompletionHandler 완료 후 동작할 핸들러.
		// @return 성공 : true / 실패 : false
		public static bool SetReady( Parameter arg, out Error error, CompletionHandler completionHandler )
		{
			// This has the same null-handler fallback, so only a non-null handler reaches the
			// Android call.
			if(completionHandler == null)
			{
				return SetReady( arg, out error );
			}
			
			return Android.Engagement.SetReady( arg, out error, completionHandler );
		}
	}
}
