using System;
[Serializable()]
public class mabuClick : UnityEngine.MonoBehaviour
{
	public mabuClick():base()
	{
		return;
	}
	
	public virtual void Main()
	{
		return;
	}
}
