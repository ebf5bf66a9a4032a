/*
 * Mimics a game's call order: it starts the Flurry session, sends two events, ends the session,
 * then hands one scheme parameter to three Engagement calls and prints each result.
 */
using System;
using VelraRia;

// @brief 유니티가 하는 일만 대신하는 시작 프로그램. Flurry 플러그인과 Engagement 를 차례로 호출.
public static class Program
{
	public static void Main()
	{
		IFlurryPlugin flurry = new DRATADEXFlurryPlugin();
		flurry.Initialize( "SAMPLE_API_KEY" );
		flurry.Send( "stage_clear", "stage", "3" );
		// The names and values are split on the null character. The count of 2 must match the two
		// pairs, since the tests show a larger count throws.
		flurry.Send( "buy", 2, "item\0price", "bat\0300" );
		flurry.End();

		Parameter arg = new Parameter();
		arg.Add( "scheme", "game://coupon?code=WELCOME" );
		Error error;
		bool result = Engagement.ProcessScheme( arg, out error, delegate( Parameter handledArg, Error handledError )
		{
			Console.WriteLine( "handler: scheme " + handledArg["scheme"] + ", error " + ( handledError == null ? "none" : handledError.message ) );
		} );
		Console.WriteLine( "ProcessScheme: " + result );
		Console.WriteLine( "ConsumeCoupon: " + Engagement.ConsumeCoupon( arg, out error ) );
		Console.WriteLine( "SetReady: " + Engagement.SetReady( new Parameter(), out error ) );
	}
}
