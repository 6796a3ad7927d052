using UnityEngine;
using UnityEngine.SceneManagement;

public class UIControl : MonoBehaviour
{
    
    // Start is called before the first frame update
    void Start()
    {
        
    }
    public void Restart()
    {
        // Build index 0 restarts the game.
        SceneManager.LoadScene(0);
    }
}
