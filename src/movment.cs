using UnityEngine;


//플레이어가 얼만큼 힘을 가할것인가?
public class movment : MonoBehaviour
{
    //오브젝트를 만들때, 항상 정해져 있는 값을 넣어준다.
    public Vector3 v3Force = new Vector3(0, 0, 0);

    //초기값 선언, Start 함수는 가장 먼저 시작하는 방식이다.--> 그래서 초기값설정에 사용한다.
    void Start()
    {
    }

    //C#상에 Start가 호출된 다음에 실행된다. -- Update문
    //Update 함수 - 주로 입력단계에서 나옴.
    //Update는 매프레임마다 실행 - 프레임마다 달라진다. -- 매 프레임마다 실행되기 때문에 속도가 달라진다.
    //컴퓨터 성능이 좋을수록 매 프레임이 많아져서 빨라질 수 있어 비정상적으로 움직이는 것을 볼 수 있다.
    //이걸 해결하려면 fixed 프레임으로 바꿔줘야 한다.(Update -> FixedUpdate)
    //fixed Update는 1초에 몇번씩 해준다. 일정한 시간간격.
    private void FixedUpdate()
    {
        // Runs every physics step at a fixed rate, so the velocity gain does not depend on frame
        // rate.
        Rigidbody rbody = GetComponent<Rigidbody>();

        // Adds v3Force to velocity each step, so speed keeps growing; with v3Force (0,0,10) it
        // gains 10 per step.
        rbody.velocity = rbody.velocity + v3Force;
    }
}
