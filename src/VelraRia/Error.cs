/*
 * Defines the failure record, two callback signatures and the list of API identifiers a result
 * callback reports. ResultDelegate passes which Api finished along with its Parameter and Error,
 * while CompletionHandler passes the same without the Api.
 */
namespace VelraRia
{
	// @brief 실패했을 때의 에러 내용.
	public class Error
	{
		/// <summary>
		/// Public and writable, so callers can change the text after construction.
		/// </summary>
		public string message;

		public Error( string message )
		{
			this.message = message;
		}
	}

	public delegate void ResultDelegate(Api api, Parameter arg, Error error);
	public delegate void CompletionHandler(Parameter arg, Error error);
	/// <summary>
	/// Members take implicit values in declaration order, from Social_Initialize as 0 to
	/// Engagement_GameScheme as 41, so inserting a member renumbers every later one.
	/// </summary>
	public enum Api
	{
		Social_Initialize,
		Social_Show,
		Sns_Session,
		Sns_Login,
		Sns_Logout,
		Sns_Unregister,
		Sns_User,
		Sns_Friends,
		Sns_Message,
		Sns_Post,
		Sns_Show,
		Inapp_Prepare,
		Inapp_Restore,
		Inapp_Purchase,
		Inapp_Finish,
		Inapp_Description,
		Push_Register,
		Push_Unregister,
		Push_Description,
		Promotion_Show,
		Inapp_Updated,
		Sns_PGSLoginProc,
		Inapp_RequestBalance,
		Tracking_SendEvent,
		Tracking_SetEnable,
		Promotion_Info,
		Sns_Connect,
		Interwork_Start,
		Interwork_Delegate,
		Promotion_Acquisition,
		HiveIAP_Initialize,
		HiveIAP_Info,
		HiveIAP_Show,
		HiveIAP_Purchase,
		HiveIAP_Restore,
		Engagement_ProcessScheme,
		Engagement_GetEvents,
		Engagement_ConsumeCoupon,
		Engagement_Start,
		Engagement_End,
		Social_Info,
		Engagement_GameScheme,
	}
}
