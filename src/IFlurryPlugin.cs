using UnityEngine;

// Description :: Flurry 외부 플러그인 인터페이스
public abstract class IFlurryPlugin : MonoBehaviour 
{
    // @brief Flurry 초기 함수
    // @param apiKey
    public abstract void Initialize(string apiKey);
    // @brief 이벤트 발송함수(1개의 파라메터만 사용 시 발송함수)
    // @param eventName - 발송하고자 하는 이벤트명
    //        param     - 파라메터 이름 및 값 
    public abstract void Send(string eventName, string param1, string param2);
    // @brief 이벤트 발송함수(2개이상의 파라메터 사용 시 발송함수)
    // @param eventName - 발송하고자 하는 이벤트명
    //        paramCount - 보내고자하는 파라메터 개수  
    //        param     - 파라메터 이름 및 값 
    public abstract void Send(string eventName, int paramCount, string param1, string param2);
    // @brief Flurry 종료 함수
    public abstract void End();
}
