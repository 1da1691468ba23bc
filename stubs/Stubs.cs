// Stand-ins for the Unity engine and the depth sensor's SDK, which cannot run here.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class SerializeField : Attribute
    {
    }

    public class MonoBehaviour
    {
        public static void print(object message) => Debug.Log(message);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);

        /// <summary>
        /// Unity records this as an error entry, but this stub writes it to standard output just as
        /// Log does.
        /// </summary>
        public static void LogError(object message) => Console.WriteLine(message);
    }
}

namespace Microsoft.Azure.Kinect.Sensor
{
    public class Configuration
    {
    }

    public class Body
    {
    }

    public class BodyFrameSource
    {
        public List<Body> Bodies;
    }

    public class Frame
    {
        public BodyFrameSource BodyFrameSource;
    }

    public class KinectSensor
    {
        public static IEnumerator<Frame> Frames;

        public bool IsOpen;

        public static KinectSensor Create(Configuration configuration) => Frames == null ? null : new KinectSensor();

        public void Open() => IsOpen = true;

        public void Close() => IsOpen = false;

        public Frame Update() => Frames.MoveNext() ? Frames.Current : null;
    }
}
