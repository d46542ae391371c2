using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Runs Player commands on an empty scene, with fresh data and SD-card folders, and keeps what the game told.</summary>
public abstract class Play
{
	protected readonly List<string> told = new List<string>();
	readonly Session session;

	protected Play()
	{
		var root = Path.Combine(Path.GetTempPath(), "game-tests", Path.GetRandomFileName());
		Host.DataFolder = Path.Combine(root, "data");
		Host.SdCardFolder = Path.Combine(root, "sdcard");
		Host.MicrophoneWav = null;
		session = new Session(told.Add);
	}

	protected List<string> Run(string commands)
	{
		told.Clear();
		foreach (var line in commands.Split('\n')) session.Do(line.Trim());
		return told;
	}

	protected const string MainMenu = @"level main_menu
		add ""Main Camera"" Camera
		add menu main
		off infoBg dark korPop ok okOn cancel cancelOn
		frames 1";
}
