using System.Reflection;
using Xunit;

// The scripts keep the game's state in statics, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts the player as a fresh launch would, with its own saved-progress file, and
// drives it by typed commands, reading what it prints.
public abstract class PlayerTest : IDisposable
{
    readonly StringWriter output = new StringWriter();
    readonly TextWriter console = Console.Out;
    protected readonly string prefs = Path.GetTempFileName();

    // The score's digits on stage_sel, left to right.
    protected static readonly string[] Digits = { "cnt06", "cnt05", "cnt04", "cnt03", "cnt02", "cnt01" };

    // Inisial's statics as a fresh launch has them.
    static readonly Dictionary<FieldInfo, object> launch = typeof(Inisial).GetFields(BindingFlags.Public | BindingFlags.Static)
        .ToDictionary(field => field, field => field.GetValue(null) is Array array ? array.Clone() : field.GetValue(null));

    protected PlayerTest()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", prefs);
        Environment.SetEnvironmentVariable("ADS_OFFLINE", null);
        foreach (var (field, value) in launch) field.SetValue(null, value is Array array ? array.Clone() : value);
        Console.SetOut(output);
        Player.Launch();
    }

    public void Dispose()
    {
        Console.SetOut(console);
        File.Delete(prefs);
    }

    protected void Save(int stage, int score)
    {
        File.WriteAllText(prefs, $"stage={stage}\nscore={score}\n");
    }

    // Runs the commands and returns what was printed since the last call (or the launch).
    protected string Play(params string[] commands)
    {
        foreach (var command in commands) Player.Command(command);
        var printed = output.ToString();
        output.GetStringBuilder().Clear();
        return printed;
    }

    // From the title to a game at the saved stage, after its countdown.
    protected string StartGame()
    {
        return Play("tap start", "wait 0.52", "tap start", "wait 0.52", "wait 4.1");
    }

    // Peeks to learn the faces and waits the peek out; returns the tiles pair by pair.
    protected List<string[]> Pairs()
    {
        Play("tap sukesuke_btn");
        var pairs = Show().Where(p => p.Key.StartsWith("panel")).GroupBy(p => p.Value.Split(' ')[0])
            .Select(g => g.Select(p => p.Key).ToArray()).ToList();
        Play("wait 5.02");
        return pairs;
    }

    protected string Take(string[] pair)
    {
        return Play("tap " + pair[0], "tap " + pair[1], "wait 0.52");
    }

    // The timer's four digits, left to right.
    protected string Timer()
    {
        var shown = Show();
        return string.Join(" ", new[] { "time04", "time03", "time02", "time01" }.Select(n => shown[n]));
    }

    protected IEnumerable<string> Tiles(Dictionary<string, string> shown)
    {
        return shown.Where(p => p.Key.StartsWith("panel")).Select(p => p.Value);
    }

    // "show", as object name -> the rest of its line.
    protected Dictionary<string, string> Show()
    {
        return Play("show").Split('\n', StringSplitOptions.RemoveEmptyEntries).Skip(1)
            .ToDictionary(line => line.Split(' ')[0], line => line.Substring(line.IndexOf(' ') + 1).TrimEnd());
    }
}
