/*
 * Redirects console output, runs the entry point with each case's frame arguments and compares all
 * logged text with the expected lines.
 */
#:package xunit.v3@3.2.2
#:project ../FemtoSensor.csproj
using LightBuzz.Kinect4Azure;
using Xunit;

public class FemtoSensorTests
{
    [Theory]
    [InlineData(new string[0], "Creo sensor\nSensor not connected!\nOpen: False\nOpen: False\n")]
    [InlineData(new[] { "2", "-" }, "Creo sensor\nAbro sensor dentro!\nCuerpos: 2\nCuerpos: 0\nOpen: True\nOpen: False\n")]
    public void RunsTheSensorThroughAScene(string[] frames, string log)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        // Wrapping frames in an object array passes it as the single args parameter.
        typeof(FemtoSensor).Assembly.EntryPoint.Invoke(null, new object[] { frames });
        Assert.Equal(log, output.ToString());
    }
}
