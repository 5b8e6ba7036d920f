/*
 * Describes the JSON layout of a draft file as plain classes that System.Text.Json fills by
 * matching each key named in a JsonPropertyName attribute to a property. DraftFileConfigObject is
 * the root. It holds canvas settings, a Config block, keyframe and material lists, two platform
 * records and a list of tracks. Each track holds segments, and each segment nests a Clip, a
 * SourceTimerange and a TargetTimerange. No type has a constructor or any logic, so every
 * collection and nested object stays null until the JSON supplies it or a caller assigns it.
 */
using System.CodeDom;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
namespace ddTool.Def.Config
{
    /// <summary>
    /// Ratio is a string held beside the integer Width and Height, and nothing here derives one
    /// from the others. A caller who changes the size must set Ratio as well if the two should
    /// agree.
    /// </summary>
    public class CanvasConfig
    {
        [JsonPropertyName("height")]
        public int Height { get; set; }

        /// <summary>
        /// The [param: AllowNull] form puts the attribute on the setter's value parameter. Under
        /// nullable analysis a caller may assign null without a warning, while the getter still
        /// reads as non-nullable. The same pattern repeats on the reference-typed properties below,
        /// and it has no effect at run time.
        /// </summary>
        [JsonPropertyName("ratio")]
        public string Ratio { get; [param: AllowNull] set; }

        [JsonPropertyName("width")]
        public int Width { get; set; }
    }

    /// <summary>
    /// One entry of Materials.Canvases. Under default serializer options, a JSON number under a
    /// string key such as color or id throws a JsonException instead of being converted. So does a
    /// string under blur.
    /// </summary>
    public class CanvasesItem
    {
        [JsonPropertyName("album_image")]
        public string AlbumImage { get; [param: AllowNull] set; }

        [JsonPropertyName("blur")]
        public float Blur { get; set; }

        [JsonPropertyName("color")]
        public string Color { get; [param: AllowNull] set; }

        [JsonPropertyName("id")]
        public string Id { get; [param: AllowNull] set; }

        [JsonPropertyName("image")]
        public string Image { get; [param: AllowNull] set; }

        [JsonPropertyName("image_id")]
        public string ImageId { get; [param: AllowNull] set; }

        [JsonPropertyName("image_name")]
        public string ImageName { get; [param: AllowNull] set; }

        [JsonPropertyName("type")]
        public string Type { get; [param: AllowNull] set; }
    }

    /// <summary>
    /// Reached as SegmentsItem.Clip. Flip, Scale and Transform are separate objects that stay null
    /// when their keys are absent, while Alpha and Rotation fall back to 0. Code that reads
    /// Clip.Scale.X must therefore check each level for null first.
    /// </summary>
    public class Clip
    {
        [JsonPropertyName("alpha")]
        public float Alpha { get; set; }

        [JsonPropertyName("flip")]
        public Flip Flip { get; [param: AllowNull] set; }

        [JsonPropertyName("rotation")]
        public float Rotation { get; set; }

        [JsonPropertyName("scale")]
        public Scale Scale { get; [param: AllowNull] set; }

        [JsonPropertyName("transform")]
        public Transform Transform { get; [param: AllowNull] set; }
    }

    /// <summary>
    /// Read from the config key of the root object. The index fields are plain ints with no logic
    /// attached, so nothing here increments them when items are added to Materials or Tracks. A
    /// JSON value above 2,147,483,647, or one with a fraction such as 3.5, makes deserialization
    /// throw.
    /// </summary>
    public class Config
    {
        [JsonPropertyName("adjust_max_index")]
        public int AdjustMaxIndex { get; set; }

        [JsonPropertyName("combination_max_index")]
        public int CombinationMaxIndex { get; set; }

        [JsonPropertyName("extract_audio_last_index")]
        public int ExtractAudioLastIndex { get; set; }

        [JsonPropertyName("lyrics_recognition_id")]
        public string LyricsRecognitionId { get; [param: AllowNull] set; }

        [JsonPropertyName("lyrics_sync")]
        public bool LyricsSync { get; set; }

        [JsonPropertyName("maintrack_adsorb")]
        public bool MaintrackAdsorb { get; set; }

        [JsonPropertyName("material_save_mode")]
        public int MaterialSaveMode { get; set; }

        [JsonPropertyName("original_sound_last_index")]
        public int OriginalSoundLastIndex { get; set; }

        [JsonPropertyName("record_audio_last_index")]
        public int RecordAudioLastIndex { get; set; }

        [JsonPropertyName("sticker_max_index")]
        public int StickerMaxIndex { get; set; }

        [JsonPropertyName("subtitle_recognition_id")]
        public string SubtitleRecognitionId { get; [param: AllowNull] set; }

        [JsonPropertyName("subtitle_sync")]
        public bool SubtitleSync { get; set; }

        [JsonPropertyName("video_mute")]
        public bool VideoMute { get; set; }
    }

    /// <summary>
    /// Root type for the whole draft JSON, read with
    /// JsonSerializer.Deserialize&lt;DraftFileConfigObject&gt;(json) and written back with
    /// JsonSerializer.Serialize. Under default options, keys that no property names are skipped on
    /// read, so they are absent from the text written back. Reference properties left null are
    /// written as JSON null, not omitted.
    /// </summary>
    public class DraftFileConfigObject
    {
        [JsonPropertyName("canvas_config")]
        public CanvasConfig CanvasConfig { get; [param: AllowNull] set; }

        /// <summary>
        /// A JSON null for this property, or for any other int, long, float or bool property in
        /// these classes, throws a JsonException on read, because a value type has no null to take.
        /// </summary>
        [JsonPropertyName("color_space")]
        public int ColorSpace { get; [param: AllowNull] set; }

        [JsonPropertyName("config")]
        public Config Config { get; [param: AllowNull] set; }

        [JsonPropertyName("cover")]
        public string Cover { get; [param: AllowNull] set; }

        /// <summary>
        /// Stored as an int, so a value above 2,147,483,647 fails to deserialize. For example,
        /// 2000000000 fits and 3000000000 throws. Duration below is a long and has no such limit
        /// short of 9,223,372,036,854,775,807.
        /// </summary>
        [JsonPropertyName("create_time")]
        public int CreateTime { get; [param: AllowNull] set; }

        [JsonPropertyName("duration")]
        public long Duration { get; [param: AllowNull] set; }

        [JsonPropertyName("extra_info")]
        public string ExtraInfo { get; [param: AllowNull] set; }

        [JsonPropertyName("fps")]
        public float Fps { get; [param: AllowNull] set; }

        [JsonPropertyName("group_container")]
        public string GroupContainer { get; [param: AllowNull] set; }

        [JsonPropertyName("id")]
        public string Id { get; [param: AllowNull] set; }

        /// <summary>
        /// Each keyframe list is a List&lt;string&gt;, so every array element must be a JSON
        /// string, and an array holding objects or numbers throws a JsonException. An empty array
        /// gives an empty list, while a missing key leaves the list null.
        /// </summary>
        [JsonPropertyName("keyframes")]
        public Keyframes Keyframes { get; [param: AllowNull] set; }

        /// <summary>
        /// LastModifiedPlatform and Platform carry the same four fields but are separate classes. A
        /// value of one cannot be assigned to the other, so copying between them means setting
        /// AppId, AppVersion, Os and OsVersion one by one.
        /// </summary>
        [JsonPropertyName("last_modified_platform")]
        public LastModifiedPlatform LastModifiedPlatform { get; [param: AllowNull] set; }

        [JsonPropertyName("materials")]
        public Materials Materials { get; [param: AllowNull] set; }

        [JsonPropertyName("mutable_config")]
        public string MutableConfig { get; [param: AllowNull] set; }

        [JsonPropertyName("name")]
        public string Name { get; [param: AllowNull] set; }

        [JsonPropertyName("new_version")]
        public string NewVersion { get; [param: AllowNull] set; }

        [JsonPropertyName("platform")]
        public Platform Platform { get; [param: AllowNull] set; }

        [JsonPropertyName("relationships")]
        public List<string> Relationships { get; [param: AllowNull] set; }

        /// <summary>
        /// List&lt;T&gt; keeps the JSON array order on both read and write. Each TracksItem owns
        /// its own Segments list.
        /// </summary>
        [JsonPropertyName("tracks")]
        public List<TracksItem> Tracks { get; [param: AllowNull] set; }

        [JsonPropertyName("update_time")]
        public int UpdateTime { get; [param: AllowNull] set; }

        [JsonPropertyName("version")]
        public int Version { get; [param: AllowNull] set; }
    }

    /// <summary>
    /// Both flags default to false when their keys are missing, which is the same value an explicit
    /// JSON false gives. A read object therefore cannot tell an absent flip from a stated one.
    /// </summary>
    public class Flip
    {
        [JsonPropertyName("horizontal")]
        public bool Horizontal { get; set; }

        [JsonPropertyName("vertical")]
        public bool Vertical { get; set; }
    }

    /// <summary>
    /// Grouped by some of the same kinds as the Materials lists, such as audios, stickers, texts
    /// and videos. The two sets of lists are separate, though, and nothing here keeps them in step.
    /// </summary>
    public class Keyframes
    {
        [JsonPropertyName("adjusts")]
        public List<string> Adjusts { get; [param: AllowNull] set; }

        [JsonPropertyName("audios")]
        public List<string> Audios { get; [param: AllowNull] set; }

        [JsonPropertyName("filters")]
        public List<string> Filters { get; [param: AllowNull] set; }

        [JsonPropertyName("stickers")]
        public List<string> Stickers { get; [param: AllowNull] set; }

        [JsonPropertyName("texts")]
        public List<string> Texts { get; [param: AllowNull] set; }

        [JsonPropertyName("videos")]
        public List<string> Videos { get; [param: AllowNull] set; }
    }

    /// <summary>
    /// AppId is a plain int and the version fields are strings. A version such as 1.2.3 is kept as
    /// text and never parsed or compared.
    /// </summary>
    public class LastModifiedPlatform
    {
        [JsonPropertyName("app_id")]
        public int AppId { get; set; }

        [JsonPropertyName("app_version")]
        public string AppVersion { get; [param: AllowNull] set; }

        [JsonPropertyName("os")]
        public string Os { get; [param: AllowNull] set; }

        [JsonPropertyName("os_version")]
        public string OsVersion { get; [param: AllowNull] set; }
    }

    /// <summary>
    /// One entry of Materials.MaterialAnimations. The animations array must hold only strings. Id
    /// and Type are free text and are not checked against any other id.
    /// </summary>
    public class MaterialAnimationsItem
    {
        [JsonPropertyName("animations")]
        public List<string> Animations { get; [param: AllowNull] set; }

        [JsonPropertyName("id")]
        public string Id { get; [param: AllowNull] set; }

        [JsonPropertyName("type")]
        public string Type { get; [param: AllowNull] set; }
    }

    /// <summary>
    /// One list per kind of material. Canvases, MaterialAnimations, RealtimeDenoises, Speeds, Texts
    /// and Videos have item classes, while the rest are List&lt;string&gt; and accept only arrays
    /// of JSON strings. Every list is null on a new instance, so adding the first material of a
    /// kind means creating the list first, for example Videos = new List&lt;VideosItem&gt;().
    /// </summary>
    public class Materials
    {
        [JsonPropertyName("audio_balances")]
        public List<string> AudioBalances { get; [param: AllowNull] set; }

        [JsonPropertyName("audio_effects")]
        public List<string> AudioEffects { get; [param: AllowNull] set; }

        [JsonPropertyName("audio_fades")]
        public List<string> AudioFades { get; [param: AllowNull] set; }

        [JsonPropertyName("audios")]
        public List<string> Audios { get; [param: AllowNull] set; }

        [JsonPropertyName("beats")]
        public List<string> Beats { get; [param: AllowNull] set; }

        [JsonPropertyName("canvases")]
        public List<CanvasesItem> Canvases { get; [param: AllowNull] set; }

        [JsonPropertyName("chromas")]
        public List<string> Chromas { get; [param: AllowNull] set; }

        [JsonPropertyName("effects")]
        public List<string> Effects { get; [param: AllowNull] set; }

        [JsonPropertyName("hsl")]
        public List<string> Hsl { get; [param: AllowNull] set; }

        [JsonPropertyName("images")]
        public List<string> Images { get; [param: AllowNull] set; }

        [JsonPropertyName("masks")]
        public List<string> Masks { get; [param: AllowNull] set; }

        [JsonPropertyName("material_animations")]
        public List<MaterialAnimationsItem> MaterialAnimations { get; [param: AllowNull] set; }

        [JsonPropertyName("placeholders")]
        public List<string> Placeholders { get; [param: AllowNull] set; }

        [JsonPropertyName("realtime_denoises")]
        public List<RealtimeDenoisesItem> RealtimeDenoises { get; [param: AllowNull] set; }

        [JsonPropertyName("speeds")]
        public List<SpeedsItem> Speeds { get; [param: AllowNull] set; }

        [JsonPropertyName("stickers")]
        public List<string> Stickers { get; [param: AllowNull] set; }

        [JsonPropertyName("tail_leaders")]
        public List<string> TailLeaders { get; [param: AllowNull] set; }

        [JsonPropertyName("text_templates")]
        public List<string> TextTemplates { get; [param: AllowNull] set; }

        [JsonPropertyName("texts")]
        public List<TextsItem> Texts { get; [param: AllowNull] set; }

        [JsonPropertyName("transitions")]
        public List<string> Transitions { get; [param: AllowNull] set; }

        [JsonPropertyName("video_effects")]
        public List<string> VideoEffects { get; [param: AllowNull] set; }

        [JsonPropertyName("video_trackings")]
        public List<string> VideoTrackings { get; [param: AllowNull] set; }

        [JsonPropertyName("videos")]
        public List<VideosItem> Videos { get; [param: AllowNull] set; }
    }

    /// <summary>
    /// Same four fields and types as LastModifiedPlatform, filled from the root's platform key.
    /// </summary>
    public class Platform
    {
        [JsonPropertyName("app_id")]
        public int AppId { get; set; }

        [JsonPropertyName("app_version")]
        public string AppVersion { get; [param: AllowNull] set; }

        [JsonPropertyName("os")]
        public string Os { get; [param: AllowNull] set; }

        [JsonPropertyName("os_version")]
        public string OsVersion { get; [param: AllowNull] set; }
    }

    /// <summary>
    /// One entry of Materials.RealtimeDenoises. DenoiseMode and DenoiseRate are floats, so a JSON 1
    /// reads as 1.0f. SamiType is an int, so a value such as 1.5 there throws on read.
    /// </summary>
    public class RealtimeDenoisesItem
    {
        [JsonPropertyName("denoise_mode")]
        public float DenoiseMode { get; set; }

        [JsonPropertyName("denoise_rate")]
        public float DenoiseRate { get; set; }

        [JsonPropertyName("id")]
        public string Id { get; [param: AllowNull] set; }

        [JsonPropertyName("is_denoise")]
        public bool IsDenoise { get; set; }

        [JsonPropertyName("path")]
        public string Path { get; [param: AllowNull] set; }

        [JsonPropertyName("sami_name")]
        public string SamiName { get; [param: AllowNull] set; }

        [JsonPropertyName("sami_type")]
        public int SamiType { get; set; }

        [JsonPropertyName("sami_version")]
        public string SamiVersion { get; [param: AllowNull] set; }

        [JsonPropertyName("type")]
        public string Type { get; [param: AllowNull] set; }
    }

    /// <summary>
    /// Both factors read as 0, not 1, when their keys are missing. A Scale built with new Scale(),
    /// or read from a partial object, therefore starts at zero on both axes.
    /// </summary>
    public class Scale
    {
        [JsonPropertyName("x")]
        public float X { get; set; }

        [JsonPropertyName("y")]
        public float Y { get; set; }
    }

    /// <summary>
    /// One entry of a track's Segments. MaterialId, ExtraMaterialRefs and KeyframeRefs are plain
    /// strings and lists of strings. Nothing in these classes looks them up or checks that a
    /// matching Id exists in Materials or Keyframes, so removing a material leaves any segment that
    /// names it unchanged.
    /// </summary>
    public class SegmentsItem
    {
        [JsonPropertyName("cartoon")]
        public bool Cartoon { get; set; }

        [JsonPropertyName("clip")]
        public Clip Clip { get; [param: AllowNull] set; }

        [JsonPropertyName("enable_adjust")]
        public bool EnableAdjust { get; set; }

        [JsonPropertyName("enable_lut")]
        public bool EnableLut { get; set; }

        [JsonPropertyName("extra_material_refs")]
        public List<string> ExtraMaterialRefs { get; [param: AllowNull] set; }

        [JsonPropertyName("group_id")]
        public string GroupId { get; [param: AllowNull] set; }

        [JsonPropertyName("id")]
        public string Id { get; [param: AllowNull] set; }

        [JsonPropertyName("intensifies_audio")]
        public bool IntensifiesAudio { get; set; }

        [JsonPropertyName("is_tone_modify")]
        public bool IsToneModify { get; set; }

        [JsonPropertyName("keyframe_refs")]
        public List<string> KeyframeRefs { get; [param: AllowNull] set; }

        [JsonPropertyName("last_nonzero_volume")]
        public float LastNonzeroVolume { get; set; }

        [JsonPropertyName("material_id")]
        public string MaterialId { get; [param: AllowNull] set; }

        [JsonPropertyName("render_index")]
        public int RenderIndex { get; set; }

        [JsonPropertyName("reverse")]
        public bool Reverse { get; set; }

        /// <summary>
        /// SourceTimerange and TargetTimerange hold the same two longs but are distinct types.
        /// Nothing here relates either duration to Speed. With a source duration of 2000 and a
        /// speed of 2, whatever target duration the caller sets is kept as is.
        /// </summary>
        [JsonPropertyName("source_timerange")]
        public SourceTimerange SourceTimerange { get; [param: AllowNull] set; }

        /// <summary>
        /// Like Volume and LastNonzeroVolume, this is 0 when the key is absent or when a segment is
        /// built with new SegmentsItem(), and it stays 0 until assigned.
        /// </summary>
        [JsonPropertyName("speed")]
        public float Speed { get; set; }

        [JsonPropertyName("target_timerange")]
        public TargetTimerange TargetTimerange { get; [param: AllowNull] set; }

        [JsonPropertyName("visible")]
        public bool Visible { get; set; }

        [JsonPropertyName("volume")]
        public float Volume { get; set; }
    }

    /// <summary>
    /// Uses double, unlike the float Transform and Scale. Values read here keep double precision
    /// when written back, and copying them into one of the float types narrows them.
    /// </summary>
    public class ShadowPoint
    {
        [JsonPropertyName("x")]
        public double X { get; set; }

        [JsonPropertyName("y")]
        public double Y { get; set; }
    }

    /// <summary>
    /// Start and Duration are longs that default to 0. Nothing enforces a non-negative duration or
    /// stores an end, so readers compute it as Start + Duration. For example, start 500 with
    /// duration 1500 ends at 2000.
    /// </summary>
    public class SourceTimerange
    {
        [JsonPropertyName("duration")]
        public long Duration { get; set; }

        [JsonPropertyName("start")]
        public long Start { get; set; }
    }

    /// <summary>
    /// One entry of Materials.Speeds. CurveSpeed is a string, so a JSON object under curve_speed
    /// throws on read; only a string or null is accepted. Mode is an int and Speed a float.
    /// </summary>
    public class SpeedsItem
    {
        [JsonPropertyName("curve_speed")]
        public string CurveSpeed { get; [param: AllowNull] set; }

        [JsonPropertyName("id")]
        public string Id { get; [param: AllowNull] set; }

        [JsonPropertyName("mode")]
        public int Mode { get; set; }

        [JsonPropertyName("speed")]
        public float Speed { get; set; }

        [JsonPropertyName("type")]
        public string Type { get; [param: AllowNull] set; }
    }

    /// <summary>
    /// Same layout as SourceTimerange but kept as a separate class, so a segment's two ranges are
    /// independent objects that are set and read separately.
    /// </summary>
    public class TargetTimerange
    {
        [JsonPropertyName("duration")]
        public long Duration { get; set; }

        [JsonPropertyName("start")]
        public long Start { get; set; }
    }

    /// <summary>
    /// One entry of Materials.Texts. Colors are strings, and sizes, alphas and spacings are floats.
    /// Alignment, ItalicDegree, LayerWeight, SubType, TextSize and Typesetting are ints, so any of
    /// them throws on read if the JSON holds a fraction. Content is kept as an opaque string and is
    /// never parsed here.
    /// </summary>
    public class TextsItem
    {
        [JsonPropertyName("alignment")]
        public int Alignment { get; set; }

        [JsonPropertyName("background_alpha")]
        public float BackgroundAlpha { get; set; }

        [JsonPropertyName("background_color")]
        public string BackgroundColor { get; [param: AllowNull] set; }

        [JsonPropertyName("bold_width")]
        public float BoldWidth { get; set; }

        [JsonPropertyName("border_color")]
        public string BorderColor { get; [param: AllowNull] set; }

        [JsonPropertyName("border_width")]
        public float BorderWidth { get; set; }

        [JsonPropertyName("check_flag")]
        public int CheckFlag { get; set; }

        [JsonPropertyName("content")]
        public string Content { get; [param: AllowNull] set; }

        [JsonPropertyName("font_category_id")]
        public string FontCategoryId { get; [param: AllowNull] set; }

        [JsonPropertyName("font_category_name")]
        public string FontCategoryName { get; [param: AllowNull] set; }

        [JsonPropertyName("font_id")]
        public string FontId { get; [param: AllowNull] set; }

        [JsonPropertyName("font_name")]
        public string FontName { get; [param: AllowNull] set; }

        [JsonPropertyName("font_path")]
        public string FontPath { get; [param: AllowNull] set; }

        [JsonPropertyName("font_resource_id")]
        public string FontResourceId { get; [param: AllowNull] set; }

        [JsonPropertyName("font_size")]
        public float FontSize { get; set; }

        [JsonPropertyName("font_title")]
        public string FontTitle { get; [param: AllowNull] set; }

        [JsonPropertyName("font_url")]
        public string FontUrl { get; [param: AllowNull] set; }

        [JsonPropertyName("has_shadow")]
        public bool HasShadow { get; set; }

        [JsonPropertyName("id")]
        public string Id { get; [param: AllowNull] set; }

        [JsonPropertyName("initial_scale")]
        public float InitialScale { get; set; }

        [JsonPropertyName("italic_degree")]
        public int ItalicDegree { get; set; }

        [JsonPropertyName("ktv_color")]
        public string KtvColor { get; [param: AllowNull] set; }

        [JsonPropertyName("layer_weight")]
        public int LayerWeight { get; set; }

        [JsonPropertyName("letter_spacing")]
        public float LetterSpacing { get; set; }

        [JsonPropertyName("line_spacing")]
        public float LineSpacing { get; set; }

        [JsonPropertyName("shadow_alpha")]
        public float ShadowAlpha { get; set; }

        [JsonPropertyName("shadow_angle")]
        public float ShadowAngle { get; set; }

        [JsonPropertyName("shadow_color")]
        public string ShadowColor { get; [param: AllowNull] set; }

        [JsonPropertyName("shadow_distance")]
        public float ShadowDistance { get; set; }

        /// <summary>
        /// The only nested object in TextsItem. It stays null when shadow_point is absent, even if
        /// HasShadow is true, so readers must null-check it separately.
        /// </summary>
        [JsonPropertyName("shadow_point")]
        public ShadowPoint ShadowPoint { get; [param: AllowNull] set; }

        [JsonPropertyName("shadow_smoothing")]
        public float ShadowSmoothing { get; set; }

        [JsonPropertyName("shape_clip_x")]
        public bool ShapeClipX { get; set; }

        [JsonPropertyName("shape_clip_y")]
        public bool ShapeClipY { get; set; }

        [JsonPropertyName("style_name")]
        public string StyleName { get; [param: AllowNull] set; }

        [JsonPropertyName("sub_type")]
        public int SubType { get; set; }

        [JsonPropertyName("text_alpha")]
        public float TextAlpha { get; set; }

        [JsonPropertyName("text_color")]
        public string TextColor { get; [param: AllowNull] set; }

        [JsonPropertyName("text_size")]
        public int TextSize { get; set; }

        /// <summary>
        /// Strings only. An empty JSON array gives an empty list, while a missing key leaves the
        /// property null.
        /// </summary>
        [JsonPropertyName("text_to_audio_ids")]
        public List<string> TextToAudioIds { get; [param: AllowNull] set; }

        [JsonPropertyName("type")]
        public string Type { get; [param: AllowNull] set; }

        [JsonPropertyName("typesetting")]
        public int Typesetting { get; set; }

        [JsonPropertyName("underline")]
        public bool Underline { get; set; }

        [JsonPropertyName("underline_offset")]
        public double UnderlineOffset { get; set; }

        [JsonPropertyName("underline_width")]
        public double UnderlineWidth { get; set; }

        [JsonPropertyName("use_effect_default_color")]
        public bool UseEffectDefaultColor { get; set; }
    }

    /// <summary>
    /// One entry of the root's Tracks list. Flag is a plain int and Type is a string. Nothing here
    /// restricts which segments a track may hold or sorts them by time, so Segments keeps whatever
    /// order the JSON or the caller gives.
    /// </summary>
    public class TracksItem
    {
        [JsonPropertyName("flag")]
        public int Flag { get; set; }

        [JsonPropertyName("id")]
        public string Id { get; [param: AllowNull] set; }

        [JsonPropertyName("segments")]
        public List<SegmentsItem> Segments { get; [param: AllowNull] set; }

        [JsonPropertyName("type")]
        public string Type { get; [param: AllowNull] set; }
    }

    /// <summary>
    /// Both offsets read as 0 when absent. A float keeps about seven significant digits, so a JSON
    /// value such as 0.123456789 comes back as the nearest float, not the exact decimal.
    /// </summary>
    public class Transform
    {
        [JsonPropertyName("x")]
        public float X { get; set; }

        [JsonPropertyName("y")]
        public float Y { get; set; }
    }

    /// <summary>
    /// One entry of Materials.Videos. Width, Height, CheckFlag, ExtraTypeOption and SourcePlatform
    /// are ints, and Duration is a long like the timerange fields. Path, MediaPath and the reverse
    /// and intensifies paths are independent strings. Nothing here checks that they name existing
    /// files or relates one path to another.
    /// </summary>
    public class VideosItem
    {
        [JsonPropertyName("cartoon_path")]
        public string CartoonPath { get; [param: AllowNull] set; }

        [JsonPropertyName("category_id")]
        public string CategoryId { get; [param: AllowNull] set; }

        [JsonPropertyName("category_name")]
        public string CategoryName { get; [param: AllowNull] set; }

        [JsonPropertyName("check_flag")]
        public int CheckFlag { get; set; }

        [JsonPropertyName("crop_ratio")]
        public string CropRatio { get; [param: AllowNull] set; }

        [JsonPropertyName("crop_scale")]
        public float CropScale { get; set; }

        [JsonPropertyName("duration")]
        public long Duration { get; set; }

        [JsonPropertyName("extra_type_option")]
        public int ExtraTypeOption { get; set; }

        [JsonPropertyName("formula_id")]
        public string FormulaId { get; [param: AllowNull] set; }

        [JsonPropertyName("has_audio")]
        public bool HasAudio { get; set; }

        [JsonPropertyName("height")]
        public int Height { get; set; }

        [JsonPropertyName("id")]
        public string Id { get; [param: AllowNull] set; }

        [JsonPropertyName("intensifies_audio_path")]
        public string IntensifiesAudioPath { get; [param: AllowNull] set; }

        [JsonPropertyName("intensifies_path")]
        public string IntensifiesPath { get; [param: AllowNull] set; }

        [JsonPropertyName("is_unified_beauty_mode")]
        public bool IsUnifiedBeautyMode { get; set; }

        [JsonPropertyName("local_id")]
        public string LocalId { get; [param: AllowNull] set; }

        [JsonPropertyName("local_material_id")]
        public string LocalMaterialId { get; [param: AllowNull] set; }

        [JsonPropertyName("material_id")]
        public string MaterialId { get; [param: AllowNull] set; }

        [JsonPropertyName("material_name")]
        public string MaterialName { get; [param: AllowNull] set; }

        [JsonPropertyName("material_url")]
        public string MaterialUrl { get; [param: AllowNull] set; }

        [JsonPropertyName("media_path")]
        public string MediaPath { get; [param: AllowNull] set; }

        [JsonPropertyName("path")]
        public string Path { get; [param: AllowNull] set; }

        [JsonPropertyName("picture_from")]
        public string PictureFrom { get; [param: AllowNull] set; }

        [JsonPropertyName("picture_set_category_id")]
        public string PictureSetCategoryId { get; [param: AllowNull] set; }

        [JsonPropertyName("picture_set_category_name")]
        public string PictureSetCategoryName { get; [param: AllowNull] set; }

        [JsonPropertyName("request_id")]
        public string RequestId { get; [param: AllowNull] set; }

        [JsonPropertyName("reverse_intensifies_path")]
        public string ReverseIntensifiesPath { get; [param: AllowNull] set; }

        [JsonPropertyName("reverse_path")]
        public string ReversePath { get; [param: AllowNull] set; }

        [JsonPropertyName("source_platform")]
        public int SourcePlatform { get; set; }

        [JsonPropertyName("team_id")]
        public string TeamId { get; [param: AllowNull] set; }

        [JsonPropertyName("type")]
        public string Type { get; [param: AllowNull] set; }

        [JsonPropertyName("width")]
        public int Width { get; set; }
    }
}
