// Stand-in for the leaderboard and sign-in service (GooglePlayGames). No server is reached: signing
// in succeeds at once, reported scores are kept in memory per board, and the leaderboard UI prints
// a board's scores, highest first.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform, ILocalUser
    {
        public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform();
        private readonly Dictionary<string, List<long>> boards = new Dictionary<string, List<long>>();

        public static void Activate() { Social.Active = Instance; }

        public ILocalUser localUser { get { return this; } }

        public void Authenticate(Action<bool> callback)
        {
            Debug.Log("leaderboard: signed in");
            callback(true);
        }

        public void ReportScore(long score, string board, Action<bool> callback)
        {
            if (!boards.ContainsKey(board)) boards[board] = new List<long>();
            boards[board].Add(score);
            callback(true);
        }

        public void ShowLeaderboardUI(string board)
        {
            IEnumerable<long> scores = boards.TryGetValue(board, out List<long> list) ? list.OrderByDescending(s => s) : Enumerable.Empty<long>();
            Debug.Log("leaderboard " + board + ": " + string.Join(", ", scores));
        }
    }
}
