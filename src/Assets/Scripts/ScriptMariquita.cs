/*
 * Walks the object forward at one unit per second, turns it at random every two seconds and pushes
 * it back when it passes fixed bounds.
 */
using UnityEngine;


public class ScriptMariquita : MonoBehaviour {
    float tiempo;
    public Vector3 rotacion;

    // Use this for initialization
    void Start () {
        tiempo = Time.time;
    }

    // Update is called once per frame
    void Update () {
        transform.Translate(Vector3.forward * Time.deltaTime * 1);

        if (Time.time >= tiempo + 2.0f)
        {
            int randomX;
            // With ints, Range leaves out the max, so the turn is -40 to 39 degrees.
            randomX = Random.Range(-40, 40);
          

            rotacion = new Vector3(randomX,0,0);

            transform.Rotate(rotacion);

            tiempo = Time.time;
        }
        
        // Edges count as outside; for example, x = -7.2 already triggers the step back.
        if ((transform.position.x >= -7.2f) || (transform.position.x <= -11.8f) || (transform.position.y >= 7.5f) || (transform.position.y <= -0.1f)) {

            transform.Translate(Vector3.back * 0.2f);

            transform.Rotate(90,0,0);

        }

        

    }
}
