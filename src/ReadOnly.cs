/*
 * Marker attribute with no data, placed on serialized fields such as Gilli's velocity and
 * defaultRotation.
 */
using UnityEngine;

public class ReadOnly : PropertyAttribute {}
