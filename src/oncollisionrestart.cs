using UnityEngine;
using UnityEngine.SceneManagement;
//충돌 조건에 따라 씬을 재시작하도록 만들기 -- 게임오브젝트(동글이) 충돌 조건에 따라 씬을 재시작하는 스크립트를 작성한다.

public class oncollisionrestart : MonoBehaviour
{
    /// <summary>
    /// Any collision with this object reloads the scene, whatever it hit, resetting all objects.
    /// </summary>
    private void OnCollisionEnter(Collision collision)
    {
        //이것만 넣으면 충돌시 초기화
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }
}
