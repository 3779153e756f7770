/*
 * Crew skill asset whose extra info carries an icon sprite; GetExtraInfo returns that same object.
 */
using System;
using UnityEngine;

public class Skill : ScriptableObject
{
    public SkillExtraInfo ExtraInfo;

    public SkillExtraInfo GetExtraInfo() => ExtraInfo;
}

[Serializable]
public class SkillExtraInfo
{
    public Sprite Icon;
}
