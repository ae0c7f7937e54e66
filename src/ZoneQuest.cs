/// <summary>
/// Quest that records the highest zone reached and is done when that zone equals the target.
/// ZoneReached ignores lower zones and caps higher ones. For a target of 5, reaching 3 then 2 keeps
/// 3, and reaching 7 stores 5.
/// </summary>
public class ZoneQuest : Quest
{
    public int zone;
    private int currentZone = 0;

    public override string Description {
        get
        {
            return Loca.Text("ZoneQuest", zone);
        }
    }

    public override string Progress()
    {
        return Loca.Text("zone") + " " + currentZone + " / " + zone;
    }

    public override void Reset()
    {
        currentZone = 0;
    }

    public override bool IsDone
    {
        get
        {
            return currentZone == zone;
        }
    }

    public override void SetDone()
    {
        currentZone = zone;
    }
    
    public override void ZoneReached(int newZone) {
        if (newZone > currentZone) {
            currentZone = newZone;
        }
        if (currentZone > zone) {
            currentZone = zone;
        }
    }
}
