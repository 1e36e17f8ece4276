/*
 * Extends GameManager with a scoreboard. While enabled, it adds UpdateScores to the inherited
 * RecordandDisplayScoresEvent. Its Start runs the base Start as a coroutine, zeroes every round
 * label, and stores the two total labels' positions in the static ScorePosUI.
 */
using TMPro;
using UnityEngine;

public class ScoreDataManager : GameManager
{
    public static ScoreDataManager Instance { get; private set; }
    [SerializeField]
    private TextMeshProUGUI
        P1TotalScore,
        P2TotalScore;

    /// <summary>
    /// Static and shared: index 0 holds player one's total label position and index 1 player two's,
    /// set in Start.
    /// </summary>
    public static Vector2[] ScorePosUI;

    [SerializeField]
    private TextMeshProUGUI[]
        P1RoundScore,
        P2RoundScore;

    private float 
        p1roundScore,
        p2roundScore,
        p1totalScore,
        p2totalScore;

    public override void OnEnable()
    {
        base.OnEnable();
        RecordandDisplayScoresEvent += UpdateScores;
    }
    public override void OnDisable()
    {
        base.OnDisable();
        RecordandDisplayScoresEvent -= UpdateScores;
    }
    void Start()
    {
        StartCoroutine(base.Start());
        foreach (TextMeshProUGUI t in P1RoundScore)
        {
            t.text = "0";
        }
        foreach (TextMeshProUGUI t in P2RoundScore)
        {
            t.text = "0";
        }

        ScorePosUI = new Vector2[2];
        ScorePosUI[0] = P1TotalScore.transform.position;
        ScorePosUI[1] = P2TotalScore.transform.position;
    }

    void Update()
    {
        base.Update();
    }
    /// <summary>
    /// An id of 0 or 1 picks the player; other ids change nothing. The current round's score is
    /// read from that Player, added to a running total and shown to one decimal: a round score of
    /// 3.2 after a total of 4 shows 3.2 and 7.2. Each call adds again, so one call per player per
    /// round keeps the total right, and the label arrays need an entry for every roundCount.
    /// </summary>
    private void UpdateScores(byte id)
    {
        switch (id)
        {
            case 0:
                p1roundScore = player[0].roundScore[roundCount];
                p1totalScore += p1roundScore;
                P1RoundScore[roundCount].text = p1roundScore.ToString("F1");
                P1TotalScore.text = p1totalScore.ToString("F1");
                break;
            case 1:
                p2roundScore = player[1].roundScore[roundCount];
                p2totalScore += p2roundScore;
                P2RoundScore[roundCount].text = p2roundScore.ToString("F1");
                P2TotalScore.text = p2totalScore.ToString("F1");
                break;
        }
    }
}
