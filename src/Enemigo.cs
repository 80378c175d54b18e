using UnityEngine;

public class Enemigo : MonoBehaviour
{
    /// <summary>
    /// Defaults to 1 and is inherited by subclasses such as Enemigo_Mov.
    /// </summary>
    public float bounciness = 1;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
