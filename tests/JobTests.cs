using System;
using System.IO;
using VelraRia;
using Xunit;

// @brief 각 기능이 Java 에 하는 호출을 유니티 대역이 출력한 줄로 확인. Console 을 바꾸므로 한 클래스에 모음.
public class JobTests
{
	/// <summary>
	/// Java class name that every Flurry plugin call is expected to print as its prefix.
	/// </summary>
	private const string Activity = "com.galrarex.ninepb3d.normal.freefull.google.global.android.common.UnityPlayerNativeActivity";
	private IFlurryPlugin flurry = new DRATADEXFlurryPlugin();
	private Parameter handledArg;

	/// <summary>
	/// Swaps Console.Out for a buffer and restores it in finally, even when the action throws. The
	/// trim keeps WriteLine's trailing newline from breaking the string comparison.
	/// </summary>
	private static string Printed( Action action )
	{
		TextWriter saved = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut( output );
		try { action(); }
		finally { Console.SetOut( saved ); }
		return output.ToString().Trim();
	}

	/// <summary>
	/// Keeps the argument so a test can assert that the handler got the very same Parameter
	/// instance.
	/// </summary>
	private void Handle( Parameter arg, Error error )
	{
		handledArg = arg;
	}

	[Fact]
	public void InitializeStartsTheSession()
	{
		Assert.Equal( Activity + ".FlurryStart(KEY)", Printed( () => flurry.Initialize( "KEY" ) ) );
	}

	[Fact]
	public void SendOnePairSendsCountOne()
	{
		Assert.Equal( Activity + ".FlurrySend(clear, 1, [stage, 3])", Printed( () => flurry.Send( "clear", "stage", "3" ) ) );
	}

	[Fact]
	public void SendSeveralPairsInterleavesNamesAndValues()
	{
		Assert.Equal( Activity + ".FlurrySend(buy, 2, [item, bat, price, 300])", Printed( () => flurry.Send( "buy", 2, "item\0price", "bat\0300" ) ) );
		// A count of 3 with only two pairs must throw IndexOutOfRangeException.
		Assert.Throws<IndexOutOfRangeException>( () => flurry.Send( "buy", 3, "item\0price", "bat\0300" ) );
	}

	[Fact]
	public void EndEndsTheSession()
	{
		Assert.Equal( Activity + ".FlurryEnd()", Printed( () => flurry.End() ) );
	}

	[Fact]
	public void ProcessSchemeHandsTheSchemeOnAndCallsTheHandler()
	{
		Parameter arg = new Parameter();
		arg.Add( "scheme", "game://coupon" );
		Error error = null;
		bool result = false;
		Assert.Equal( "com.velraria.android.Engagement.ProcessScheme([scheme], [game://coupon])", Printed( () => result = Engagement.ProcessScheme( arg, out error, Handle ) ) );
		Assert.True( result );
		Assert.Null( error );
		Assert.Same( arg, handledArg );
	}

	[Fact]
	public void ConsumeCouponHandsNamesAndValuesInOrder()
	{
		Parameter arg = new Parameter();
		arg.Add( "code", "WELCOME" );
		arg.Add( "count", "2" );
		Error error = null;
		bool result = false;
		// The test expects both arrays in the order the entries were added.
		Assert.Equal( "com.velraria.android.Engagement.ConsumeCoupon([code, count], [WELCOME, 2])", Printed( () => result = Engagement.ConsumeCoupon( arg, out error, Handle ) ) );
		Assert.True( result );
		Assert.Same( arg, handledArg );
	}

	[Fact]
	public void SetReadyWithNullHandlerFallsBackToThePlainCall()
	{
		Parameter arg = new Parameter();
		arg.Add( "ready", "1" );
		Error error = null;
		bool result = false;
		Assert.Equal( "com.velraria.android.Engagement.SetReady([ready], [1])", Printed( () => result = Engagement.SetReady( arg, out error, null ) ) );
		Assert.True( result );
		Assert.Null( error );
	}
}
