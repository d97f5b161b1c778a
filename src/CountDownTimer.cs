/*
 * A component holding one object reference, activateObject, that other code sets.
 */
using UnityEngine;

public class CountDownTimer : MonoBehaviour
{
    //for Pug
    public GameObject activateObject;
}
