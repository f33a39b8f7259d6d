/// <summary>
/// Holds the level being played and the hints the player owns.
/// </summary>
public class GameManager : SingletonComponent<GameManager>
{
    /// <summary>
    /// "Tutorial", "Level01", "Level02" or "Level03".
    /// </summary>
    public string ActiveCategory { get; set; }
    public int ActiveLevelIndex { get; set; }
    public int NumHints { get; private set; }

    public void AddHint3()
    {
        NumHints += 3;
    }

    public void AddHint150()
    {
        NumHints += 150;
    }
}
