/*
 * Uses xUnit to check how the models map to and from JSON. Status text in a reply becomes an enum
 * value only on an exact whole-text match, ignoring case. Anything else, including null or a
 * missing field, gives Unknown, and the value follows later changes to the text. Requests write
 * only the fields that were set, under snake_case names. A null list in a history reply reads as
 * an empty list.
 */
using BelriBex.Models;
using BelriBex.Utils;
using Newtonsoft.Json;
using Xunit;

namespace BelriBex.Tests
{
    public class ModelsTests
    {
        [Fact]
        public void StatusReplyReadsAsIdle()
        {
            var status = JsonConvert.DeserializeObject<MachineStatus>("{\"status\":\"Connected - Idle\"}");

            Assert.Equal(MachineStatus.MachineStatusEnum.Idle, status.Status);
        }

        [Theory]
        [InlineData("{\"status\":\"CONNECTED - BUSY\"}", MachineStatus.MachineStatusEnum.Busy)]
        [InlineData("{\"status\":\"connected-idle\"}", MachineStatus.MachineStatusEnum.Unknown)]
        [InlineData("{\"status\":null}", MachineStatus.MachineStatusEnum.Unknown)]
        [InlineData("{}", MachineStatus.MachineStatusEnum.Unknown)]
        public void StatusMatchesWholeTextIgnoringCase(string json, MachineStatus.MachineStatusEnum expected)
        {
            Assert.Equal(expected, JsonConvert.DeserializeObject<MachineStatus>(json).Status);
        }

        [Fact]
        public void StatusFollowsLaterChangeOfText()
        {
            var status = JsonConvert.DeserializeObject<MachineStatus>("{\"status\":\"Connected - Idle\"}");

            // Status has to change after the text is replaced, so it must not be fixed at the
            // moment the reply is read.
            status.StatusStr = "Disconnected - Disconnected";

            Assert.Equal(MachineStatus.MachineStatusEnum.Disconnected, status.Status);
        }

        [Fact]
        public void GpioSendsOnlyPinsSet()
        {
            var gpio = new GPIO { Pin0 = true, Pin15 = false };

            // Pin15 is false yet still appears, so only pins left unset are dropped, not pins that
            // are false.
            Assert.Equal("{\"pin0\":true,\"pin15\":false}", JsonConvert.SerializeObject(gpio));
        }

        [Fact]
        public void PartialMachineParametersSendOnlySetFields()
        {
            var parameters = new MachineParameters
            {
                Controller = new ControllerParameters(),
                Svg2GCode = new Svg2GCodeParameters { ArcTolerance = 0.25f },
                Hatching = new HatchingParameters { HatchingType = Enums.HatchingTypeEnum.Vertical, LineSpacing = 0.5f }
            };

            // An empty ControllerParameters still writes as {}, and the hatching type is expected
            // as the number 2, not as its name.
            Assert.Equal(
                "{\"controller\":{},\"svg2gcode\":{\"arc_tolerance\":0.25},\"hatching\":{\"hatching_type\":2,\"line_spacing\":0.5}}",
                JsonConvert.SerializeObject(parameters));
        }

        [Fact]
        public void TextParametersSendOnlyFieldsGiven()
        {
            var text = new TextParameters { Text = "LOT 42", FontSize = 12 };

            Assert.Equal("{\"text\":\"LOT 42\",\"font_size\":12}", JsonConvert.SerializeObject(text));
        }

        [Fact]
        public void HistoryKeepsListEmptyWhenReplyHasNull()
        {
            // The reply has null for marked_files, yet MarkedFiles must come back as an empty
            // list, so callers can enumerate it without a null check.
            var history = JsonConvert.DeserializeObject<History>("{\"files_to_mark\":[\"a.svg\",\"b.svg\"],\"marked_files\":null}");

            Assert.Equal(new[] { "a.svg", "b.svg" }, history.FilesToMark);
            Assert.NotNull(history.MarkedFiles);
            Assert.Empty(history.MarkedFiles);
        }
    }
}
