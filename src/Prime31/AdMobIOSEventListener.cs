/*
 * Declares an empty MonoBehaviour; attaching it adds no behaviour.
 */
using UnityEngine;

namespace Prime31
{
public class AdMobIOSEventListener : MonoBehaviour
{
}
}
