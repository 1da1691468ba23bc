// Plays Unity's part and no more.
using LightBuzz.Kinect4Azure;
using Microsoft.Azure.Kinect.Sensor;
using System.Linq;
using System.Reflection;
using UnityEngine;

// Runs the sensor component without Unity: it puts a skeleton into a private field, queues a frame
// per argument, calls private Update once per argument, logs the open state before and after
// closing, then calls OnDestroy.
var flags = BindingFlags.NonPublic | BindingFlags.Instance;
var sensor = new FemtoSensor();
typeof(FemtoSensor).GetField("_stickmanManager", flags).SetValue(sensor, new JALTALORBodySkeleton());
// An argument of "-" gives a frame with no body source and "2" gives one with two bodies, while no
// arguments leaves Frames null.
KinectSensor.Frames = args.Length == 0 ? null : args.Select(a => new Frame
{
    BodyFrameSource = a == "-" ? null : new BodyFrameSource { Bodies = Enumerable.Repeat(new Body(), int.Parse(a)).ToList() }
}).GetEnumerator();
var update = typeof(FemtoSensor).GetMethod("Update", flags);
sensor.OpenSensor();
foreach (var a in args)
{
    update.Invoke(sensor, null);
}
Debug.Log("Open: " + sensor.IsSensorOpen());
sensor.CloseSensor();
Debug.Log("Open: " + sensor.IsSensorOpen());
typeof(FemtoSensor).GetMethod("OnDestroy", flags).Invoke(sensor, null);
