/*
 * Keeps one shared list of acquired crew members through Instance; adding the same skill twice
 * stores it twice.
 */
using System.Collections.Generic;

public class PurchaseCrewMemberHandler
{
    public static readonly PurchaseCrewMemberHandler Instance = new();

    public readonly List<Skill> CrewMembers = new();

    public void GetCrewMember(Skill crewMember) => CrewMembers.Add(crewMember);
}
