/*
 * Builds a partial set of machine parameters, a GPIO pin request and a text request, and prints
 * each one as JSON with Newtonsoft.Json. It then reads a status reply and prints the status that
 * was parsed from it.
 */
using System;
using BelriBex.Models;
using BelriBex.Utils;
using Newtonsoft.Json;

namespace BelriBex.Example
{
    public static class Program
    {
        public static void Main()
        {
            var parameters = new MachineParameters
            {
                Hatching = new HatchingParameters { HatchingType = Enums.HatchingTypeEnum.Vertical, LineSpacing = 0.5f },
                Svg2GCode = new Svg2GCodeParameters { ArcTolerance = 0.25f }
            };
            var gpio = new GPIO { Pin0 = true, Pin3 = false };
            var text = new TextParameters { Text = "LOT 42", FontSize = 12 };

            Console.WriteLine(JsonConvert.SerializeObject(parameters));
            Console.WriteLine(JsonConvert.SerializeObject(gpio));
            Console.WriteLine(JsonConvert.SerializeObject(text));

            // The reply gives the status as text under "status". The tests match that text whole
            // and ignoring case, so this reply reads as the Busy value.
            var status = JsonConvert.DeserializeObject<MachineStatus>("{\"status\":\"Connected - Busy\"}");
            Console.WriteLine(status.Status);
        }
    }
}
