/*
 * Checks that a sample draft, read from the working directory, deserializes into
 * DraftFileConfigObject with the expected values, and that serializing it again keeps them. The
 * load test also parses an inline draft whose times exceed the 32-bit range. The save test
 * compares the sample and saved JSON trees through the recursive AssertHolds.
 */
using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;
using ddTool.Def.Config;
using Xunit;

public class DraftTests
{
    /// <summary>
    /// This is read once, before the class is first used, and both tests parse this string, so the
    /// file must sit in the test run's working directory.
    /// </summary>
    static readonly string SampleJson = File.ReadAllText("draft_content.json");

    [Fact]
    public void LoadsADraft()
    {
        var draft = JsonSerializer.Deserialize<DraftFileConfigObject>(SampleJson);

        Assert.Equal(1920, draft.CanvasConfig.Width);
        Assert.Equal("original", draft.CanvasConfig.Ratio);
        Assert.True(draft.Config.MaintrackAdsorb);
        Assert.Equal("C1", draft.Materials.Canvases[0].Id);
        Assert.Equal("canvas_color", draft.Materials.Canvases[0].Type);
        Assert.Equal("C:/media/clip.mp4", draft.Materials.Videos[0].Path);
        Assert.Equal("photo", draft.Materials.Videos[1].Type);
        Assert.Equal(10800000000L, draft.Materials.Videos[1].Duration);
        Assert.Equal("Hello, draft", draft.Materials.Texts[0].Content);
        Assert.Null(draft.Cover);

        var segment = draft.Tracks[0].Segments[1];
        Assert.Equal("V2", segment.MaterialId);
        Assert.Equal(5000000, segment.TargetTimerange.Start);
        Assert.Equal(3000000, segment.TargetTimerange.Duration);
        Assert.Equal(0.75f, segment.Clip.Scale.X);
        Assert.Equal(0.25f, segment.Clip.Transform.X);
        Assert.True(segment.Clip.Flip.Horizontal);
        Assert.Equal("text", draft.Tracks[1].Type);

        // A long project: times past the 32-bit range still load.
        var range = """{ "duration": 3000000000, "start": 2500000000 }""";
        // One range serves as both the source and the target range, so start 2500000000 and
        // duration 3000000000 must come back on both, alongside the top-level duration.
        var longDraft = JsonSerializer.Deserialize<DraftFileConfigObject>(
            $$"""{ "duration": 5500000000, "tracks": [{ "segments": [{ "source_timerange": {{range}}, "target_timerange": {{range}} }] }] }""");
        Assert.Equal(5500000000L, longDraft.Duration);
        Assert.Equal(2500000000L, longDraft.Tracks[0].Segments[0].SourceTimerange.Start);
        Assert.Equal(3000000000L, longDraft.Tracks[0].Segments[0].TargetTimerange.Duration);
    }

    [Fact]
    public void SavesADraftUnderItsOwnNames()
    {
        var draft = JsonSerializer.Deserialize<DraftFileConfigObject>(SampleJson);
        var saved = JsonSerializer.Serialize(draft);

        // Every value the sample holds comes back, equal, under the draft's own name.
        AssertHolds(JsonNode.Parse(SampleJson), JsonNode.Parse(saved));
        // Reloading the saved text must also give back the photo's long duration as a number.
        Assert.Equal(10800000000L, JsonSerializer.Deserialize<DraftFileConfigObject>(saved).Materials.Videos[1].Duration);
    }

    /// <summary>
    /// Passes only if actual holds everything in expected: object members must exist and match
    /// recursively, arrays must match in length and element by element, and leaves must be deeply
    /// equal. Members found only in actual are ignored, and path names the failing spot, such as
    /// $.tracks[0].type.
    /// </summary>
    static void AssertHolds(JsonNode expected, JsonNode actual, string path = "$")
    {
        switch (expected)
        {
            case JsonObject obj:
                foreach (var (name, value) in obj)
                {
                    Assert.True(actual.AsObject().ContainsKey(name), $"{path}.{name} is missing");
                    AssertHolds(value, actual[name], $"{path}.{name}");
                }
                break;
            case JsonArray array:
                Assert.Equal(array.Count, actual.AsArray().Count);
                for (var i = 0; i < array.Count; i++)
                    AssertHolds(array[i], actual[i], $"{path}[{i}]");
                break;
            default:
                Assert.True(JsonNode.DeepEquals(expected, actual), $"{path}: {expected?.ToJsonString()} != {actual?.ToJsonString()}");
                break;
        }
    }
}
