using System.Collections.Generic;

namespace VelraRia
{
	// @brief 호출에 실어 보내는 이름과 값.
	public class Parameter : Dictionary<string, string>
	{
	}
}
