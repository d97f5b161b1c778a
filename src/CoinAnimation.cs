using UnityEngine;

/// <summary>
/// A coin that rises at 0.8 units a second and destroys itself at the first one-second tick, so it
/// travels about 0.8 units.
/// </summary>
public class CoinAnimation : MonoBehaviour
{
    int timer;
    // Start is called before the first frame update
    void Start()
    {
        InvokeRepeating("handtimer", 1, 1);
    }

    void handtimer()
    {
        timer++;
    }
    // Update is called once per frame
    void Update()
    {
        if (timer == 1)
        {
            Destroy(gameObject);
              
        }
       transform.Translate(Vector3.up * Time.deltaTime*0.8f); 
    }
}
