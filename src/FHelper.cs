/*
 * Formats a remaining time as its two largest units, starting from the first non-zero one, and
 * sets text on a label.
 */
using System;
using TMPro;

public static class FHelper
{
    public static string FromSecondsToDaysHoursMinutesSecondsFormatMaxTwo(double seconds)
    {
        TimeSpan time = TimeSpan.FromSeconds(seconds);
        int[] parts = { time.Days, time.Hours, time.Minutes, time.Seconds };
        // Returns the first unit above zero together with the next one: 93784 s is 1d 2h 3m 4s and
        // gives "1d 2h", while 3600 s gives "1h 0m".
        for (int i = 0; i < 3; i++)
        {
            if (parts[i] > 0)
            {
                return $"{parts[i]}{"dhm"[i]} {parts[i + 1]}{"hms"[i]}";
            }
        }
        // Under a minute only seconds are shown; zero or negative input gives an empty string.
        return time.Seconds > 0 ? time.Seconds + "s" : "";
    }

    public static void SetVariableText(this TextMeshProUGUI label, string text) => label.SetText(text);
}
