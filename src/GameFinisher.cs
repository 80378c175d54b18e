using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Holding Escape triggers one load per press; "Intro" must be in the build's scene list.
/// </summary>
public class GameFinisher : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
            SceneManager.LoadSceneAsync("Intro");
    }
}
