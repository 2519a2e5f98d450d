/*
 * An empty component type that an object can carry without added behaviour.
 */
using UnityEngine;

public class Ground : MonoBehaviour {
}
