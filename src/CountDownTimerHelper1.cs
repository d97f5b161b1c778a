/*
 * An empty component; Scene only attaches it to its own GameObject.
 */
using UnityEngine;

public class CountDownTimerHelper1 : MonoBehaviour
{
}
