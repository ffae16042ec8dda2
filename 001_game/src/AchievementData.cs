/// <summary>
/// Behavior flags of one AI profile, all false until AIDB.AddData sets them.
/// </summary>
public class AI_Data
{
    public string m_aiName;

    public bool m_ai_is_move = false;

    public bool m_ai_attack = false;

    public bool m_ai_is_chase = false;

    public bool m_ai_is_follow = false;

    public bool m_ai_is_resurrection = false;
}
