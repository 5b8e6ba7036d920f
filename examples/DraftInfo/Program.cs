/*
 * Reads the draft JSON file named by the first argument and prints its canvas size, ratio and
 * frame rate. It then prints each track's segments with timing in microseconds, scale, position
 * and material. When a second argument is given, it serializes the loaded draft to that path.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using ddTool.Def.Config;

if (args.Length == 0)
{
    Console.WriteLine("usage: dotnet run --project examples/DraftInfo -- <draft_content.json> [<out.json>]");
    return;
}

var draft = JsonSerializer.Deserialize<DraftFileConfigObject>(File.ReadAllText(args[0]));
Console.WriteLine($"canvas: {draft.CanvasConfig.Width} x {draft.CanvasConfig.Height}, ratio {draft.CanvasConfig.Ratio}, {draft.Fps} fps");
foreach (var track in draft.Tracks)
{
    Console.WriteLine($"track {track.Type}:");
    foreach (var segment in track.Segments)
    {
        // The material is looked up by id among videos first, giving the path, then among texts,
        // giving the content; with no match it prints as empty.
        var material = draft.Materials.Videos.FirstOrDefault(video => video.Id == segment.MaterialId)?.Path
            ?? draft.Materials.Texts.FirstOrDefault(text => text.Id == segment.MaterialId)?.Content;
        var clip = segment.Clip;
        Console.WriteLine($"  start {segment.TargetTimerange.Start} us, duration {segment.TargetTimerange.Duration} us, "
            + $"scale {clip.Scale.X} x {clip.Scale.Y}, position ({clip.Transform.X}, {clip.Transform.Y}): {material}");
    }
}

if (args.Length > 1)
{
    File.WriteAllText(args[1], JsonSerializer.Serialize(draft));
    Console.WriteLine($"saved to {args[1]}");
}
