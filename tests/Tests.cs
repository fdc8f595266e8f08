/*
 * Tests that an automation payload reads step values, delays and nested steps from JSON and writes
 * them back, and that Helper.IsValidRegex tells a valid pattern from a broken one.
 */
using System.Text.Json;
using Garvaria.WPF.Engine.Utils;
using Xunit;

namespace Garvaria.WPF.Engine.Tests
{
    public class Tests
    {
        [Fact]
        public void PayloadReadsValuesAsTextAndWritesThemBack()
        {
            var json = """{"actions":[{"action":"type","value":"hi","delay":5,"actions":[{"value":42},{"value":true}]}]}""";
            var payload = JsonSerializer.Deserialize<AutomationPayload>(json)!;
            var step = payload.Actions[0];
            Assert.Equal(("hi", 5), (step.Value, step.Delay));
            // The number 42 and the boolean true come back as the strings "42" and "true".
            Assert.Equal(["42", "true"], step.Actions!.Select(a => a.Value));
            Assert.Null(step.Actions![0].Actions);
            // An empty object still gives an empty, non-null Actions list.
            Assert.Empty(JsonSerializer.Deserialize<AutomationPayload>("{}")!.Actions);
            Assert.Contains("\"value\":\"42\"", JsonSerializer.Serialize(payload));
        }

        [Fact]
        public void IsValidRegexTellsValidFromBroken()
        {
            Assert.True(Helper.IsValidRegex("^a+$"));
            // An unclosed group makes the pattern invalid.
            Assert.False(Helper.IsValidRegex("("));
        }
    }
}
