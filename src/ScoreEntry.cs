/*
 * Leaderboard entry that sorts by score from highest to lowest.
 */
using UnityEngine;
using System;

public class ScoreEntry : IComparable<ScoreEntry>  {
	
    public int score = 0;
    public int rank = 0;
    public string name;
    public bool isFriend = false;

    public int CompareTo(ScoreEntry other) {
        // Negating the comparison reverses the order, so scores 10 and 20 sort as 20, 10.
        return score.CompareTo(other.score) * -1;
    }
}
