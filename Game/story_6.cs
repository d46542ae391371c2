using System;
[Serializable()]
public class story_6 : UnityEngine.MonoBehaviour
{
	public story_6():base()
	{
		return;
	}
	
	public virtual void Start()
	{
		story_1.sceneNum = 6;
	}
	
	public virtual void Main()
	{
		return;
	}
}
