// Stand-in for the banner ad view. There is no ad network here: the banner is an object in the
// scene, and OnDestroy takes it away.
using UnityEngine;

public class AdViewTest : MonoBehaviour
{
    public static AdViewTest instance;

    void Awake()
    {
        instance = this;
    }

    public void OnDestroy()
    {
        Debug.Log("banner removed");
        gameObject.SetActive(false);
    }
}
