using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One unit of a battle (fighter, partner or monster): its data, health, states, buffs and AI.
/// Models, animation and effects are the engine's; this keeps the unit's battle state.
/// </summary>
public class Unit : MonoBehaviour
{
    public UnitData Data;
    public BaseAI BaseAI;
    public BufMgr BufMgr = new BufMgr();

    public int HP;
    public int MP;
    public int CurrentSkillID;
    public Unit Target;

    private List<UnitState> m_States = new List<UnitState>();

    public bool IsDead
    {
        get { return HP <= 0; }
    }

    /// <summary>
    /// Centre of the unit's hit box, one unit above its feet.
    /// </summary>
    public Vector3 HitBoxPos
    {
        get { return transform.position + Vector3.up; }
    }

    /// <summary>
    /// Takes the data and starts at full health (the HP attribute of its role data).
    /// </summary>
    public void Init(UnitData data)
    {
        Data = data;
        HP = data.data != null ? data.data.GetHP : 0;
    }

    void Start()
    {
        // The unit is in the scene now; FighterMgr counts it as loaded.
        EventMgr.Instance.DispatchEvent<Unit>(new CoreEvent<Unit>(EVENT_TYPE.ET_UNIT_LOADED, this));
    }

    /// <summary>
    /// Takes a hit of value (or heals it when cure), never below 0 nor above the HP attribute.
    /// </summary>
    public void OnDamage(int value, bool cure)
    {
        int max = Data != null && Data.data != null ? Data.data.GetHP : int.MaxValue;
        HP = System.Math.Max(0, System.Math.Min(max, cure ? HP + value : HP - value));
        if (IsDead)
        {
            AddState(UnitState.DEAD);
        }
    }

    public void UseSkill(int skillID, Unit target)
    {
        CurrentSkillID = skillID;
        Target = target;
        if (target != null && target != this)
        {
            transform.LookAt(target.transform.position);
        }
    }

    public bool HasState(UnitState state)
    {
        return m_States.Contains(state);
    }

    public void AddState(UnitState state)
    {
        if (!m_States.Contains(state))
        {
            m_States.Add(state);
        }
    }

    public void RemoveState(UnitState state)
    {
        m_States.Remove(state);
    }

    public void RemoveAllState()
    {
        m_States.Clear();
    }

    /// <summary>
    /// Turns the unit's CharacterController (its body in the physics) on or off, as its AI is.
    /// </summary>
    public void SetCharacterControllerEnable(bool enable)
    {
        CharacterController controller = GetComponent<CharacterController>();
        if (controller != null)
        {
            controller.enabled = enable;
        }
    }

    public void Dispose()
    {
        Destroy(gameObject);
    }
}
