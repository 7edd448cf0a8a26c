using UnityEngine;
using UnityEngine.SceneManagement;

//전체씬을 다시 재시작하는 코드 / 재시작 키를 누르면 씬을 재시작하도록 만들기.
public class restartbutton : MonoBehaviour
{
    public KeyCode keyRestart;

    private void Update()
    {
        // GetKey stays true while held, so the scene reloads on every frame the key is down.
        if (Input.GetKey(keyRestart))
        {
            SceneManager.LoadScene(SceneManager.GetActiveScene().name);
        }
    }
}
