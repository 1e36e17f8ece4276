/*
 * Counts down the remaining turns and switches which of the two players is playing each time the
 * count changes; it fires a serialized event at startup.
 */
using UnityEngine;
using UnityEngine.Events;

public class Gameplay : MonoBehaviour
{
    [SerializeField] private byte _turnsLeft = 0;
    
    private byte TurnsLeft
    {
        get => _turnsLeft; 
        set
        {
            _turnsLeft = value;

            if (value > 0)
            {
                // The parity of the count picks the player: with 4 turns left P1 plays, and with 3
                // P2 plays.
                switch (value % 2)
                {
                    case 0:
                        PlayerManage.Instance.P1 = e_PlayerStatus.Playing;
                        PlayerManage.Instance.P2 = e_PlayerStatus.Waiting;
                        break;
                    
                    case 1:
                        PlayerManage.Instance.P1 = e_PlayerStatus.Waiting;
                        PlayerManage.Instance.P2 = e_PlayerStatus.Playing;
                        break;
                }
            }
            else
                PlayerManage.Instance.P1 = PlayerManage.Instance.P2 = e_PlayerStatus.Waiting;
        }
    }

    public UnityEvent OnStart;
    

    private void Awake()
    {
        
    }

    private void Start()
    {
        OnStart.Invoke();
    }
    
    private void OnTurnDown()
    {
        // Going through the property rather than the field is what updates the player statuses.
        TurnsLeft--;
    }
    
}
