/*
 * An empty component that Scene attaches to a GameObject of its own.
 */
using UnityEngine;

public class CountDownTimerHelper2 : MonoBehaviour
{
}
