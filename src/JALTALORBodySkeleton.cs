/*
 * Logs how many bodies Load receives, and a null list counts as zero.
 */
using Microsoft.Azure.Kinect.Sensor;
using System.Collections.Generic;
using UnityEngine;

namespace LightBuzz.Kinect4Azure
{
    public class JALTALORBodySkeleton : MonoBehaviour
    {
        public void Load(List<Body> bodies)
        {
            Debug.Log("Cuerpos: " + (bodies?.Count ?? 0));
        }
    }
}
