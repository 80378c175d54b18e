using UnityEngine;

public class Enemigo_Mov : Enemigo
{
    public float speed = 1.5f;
    /// <summary>
    /// With the defaults it walks 3 seconds, pauses 1 second, and reverses when u reaches 4.
    /// </summary>
    public float walking = 3f;
    public float idle = 1f;

    public Vector2 direccion = new Vector2(1, 0);

    /// <summary>
    /// Seconds into the current walk-and-pause cycle; reset to 0 on each reversal.
    /// </summary>
    protected float u;

    // Start is called before the first frame update
    void Start()
    {
        // Esto hace que el vector tenga valor 1 en modulo
        direccion.Normalize();
    }

    // Update is called once per frame
    void Update()
    {
        // calculo si esta en estado de caminar o en idle
        if (u < walking) { Caminar(); }
        // en caso de estar en idle, se reanuda la caminata
        if (u >= idle + walking) { ReanudarCaminata(); }

        // tiemmpo del estado
        u += Time.deltaTime;
    }

    protected void Caminar()
    {
        // The direction has unit length, so speed is in units per second.
        transform.Translate(direccion.x*speed*Time.deltaTime, direccion.y*speed*Time.deltaTime, 0);
    }

    protected void ReanudarCaminata()
    {
        // Girar el vector da la vuelta
        direccion *= -1;

        // Leemos u = 0 pues los ciclos deben empezar a contarse a partir de ahora
        u = 0;

        // Girar la ruta provoca que el sprite se de vuelta, eje x
        if (direccion.x != 0) { transform.localScale = new Vector2(-1, 1) * transform.localScale; }
    }
}
