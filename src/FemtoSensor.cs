/*
 * Unity component that creates a Kinect sensor from the serialized configuration when OpenSensor
 * is called, polls it each frame while open, and hands the frame's body list to the skeleton
 * component; closing discards the sensor so the next open creates a new one.
 */
using Microsoft.Azure.Kinect.Sensor;
using System.Collections.Generic;
using UnityEngine;

namespace LightBuzz.Kinect4Azure
{
    public class FemtoSensor : MonoBehaviour
    {
        [SerializeField] Configuration _configuration;
        [SerializeField] JALTALORBodySkeleton _stickmanManager;

        KinectSensor _sensor;


        void InitSensor()
        {
            if (_sensor == null)
            {
                Debug.LogError("Sensor not connected!");
                return;
            }

            Debug.Log("Abro sensor dentro!");
            _sensor.Open();
        }

        void Update()
        {
            if (_sensor == null || !_sensor.IsOpen)
                return;

            Frame frame = _sensor.Update();

            if (frame != null)
            {
                // When the frame has no body source, the null-conditional passes null to Load.
                List<Body> bodies = frame.BodyFrameSource?.Bodies;
   
                _stickmanManager.Load(bodies);
            }
        }

        void OnDestroy()
        {
            _sensor?.Close();
        }

        public void OpenSensor()
        {
            if (_sensor == null)
            {
                print("Creo sensor");
                _sensor = KinectSensor.Create(_configuration);
            }
            InitSensor();
        }

        public void CloseSensor()
        {
            // A sensor that exists but is not open is kept, so OpenSensor reuses it instead of
            // creating another.
            if (_sensor != null && _sensor.IsOpen)
            {
                _sensor.Close();
                _sensor = null;
            }
        }

        public bool IsSensorOpen(){
            return _sensor != null && _sensor.IsOpen;
        }
    }
}
