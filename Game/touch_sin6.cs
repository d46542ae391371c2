using System;
using System.Collections;
[Serializable()]
public class touch_sin6 : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject particleStart;
	
	public UnityEngine.Texture2D unit1;
	
	public UnityEngine.Texture2D unit2;
	
	public UnityEngine.Texture2D unit3;
	
	public UnityEngine.Texture2D unit4;
	
	public UnityEngine.Texture2D unit5;
	
	public UnityEngine.Texture2D sUnit1;
	
	public UnityEngine.Texture2D sUnit2;
	
	public UnityEngine.Texture2D sUnit3;
	
	public UnityEngine.Texture2D sUnit4;
	
	public UnityEngine.Texture2D sUnit5;
	
	public UnityEngine.Texture2D sUnit6;
	
	public UnityEngine.Texture2D sUnit7;
	
	public UnityEngine.Texture2D sUnit8;
	
	public UnityEngine.Texture2D sUnit9;
	
	public UnityEngine.AudioClip cSound;
	
	[NonSerialized()]
	public static bool changeStart;
	
	private int aStep;
	
	[NonSerialized()]
	public static string sin6Move;
	
	public touch_sin6():base()
	{
		return;
	}
	
	public virtual void Start()
	{
		aStep = 0;
		sin6Move = "NORMAL";
		changeStart = false;
	}
	
	public virtual void reRotate()
	{
		this.animation.Play("rotating_3");
	}
	
	public virtual void Update()
	{
		if (changeStart && 0==aStep)
		{
			this.particleStart.gameObject.active = true;
			this.animation.Play("sin6_1");
			aStep = 1;
		}
		UnityEngine.Transform cameraObj = UnityEngine.GameObject.Find("Main Camera222").transform;
		if ("SUPER"==sin6Move)
		{
			if ("TOUCH"==story_1.playMode)
			{
				if (2==aStep)
				{
					if (UnityEngine.Input.GetMouseButtonDown(0))
					{
						if (this.isFocused(this.transform))
						{
							UnityEngine.AudioSource.PlayClipAtPoint(this.cSound, cameraObj.position);
							this.StartCoroutine_Auto(this.secondChange());
							UnityEngine.GameObject.Find("sinBody").animation.Play("jh2_jump");
						}
					}
				}
			}
		}
		else if ("TOUCH"==story_1.playMode)
		{
			if (UnityEngine.Input.GetMouseButtonDown(0))
			{
				if (this.isFocused(this.transform))
				{
					UnityEngine.AudioSource.PlayClipAtPoint(this.cSound, cameraObj.position);
					UnityEngine.GameObject.Find("sinBody").animation.Play("sin6_2");
				}
			}
		}
	}
	
	public virtual IEnumerator firstChange()
	{
		UnityEngine.GameObject.Find("bg_magic").animation.Play("magic6_1");
		this.renderer.material.mainTexture = this.unit1;
		yield return new UnityEngine.WaitForSeconds(0.2f);
		this.renderer.material.mainTexture = this.unit2;
		yield return new UnityEngine.WaitForSeconds(0.4f);
		this.renderer.material.mainTexture = this.unit3;
		yield return new UnityEngine.WaitForSeconds(0.5f);
		this.renderer.material.mainTexture = this.unit4;
		yield return new UnityEngine.WaitForSeconds(0.2f);
		this.renderer.material.mainTexture = this.unit5;
		yield return new UnityEngine.WaitForSeconds(0.1f);
		this.renderer.material.mainTexture = this.sUnit7;
		yield return new UnityEngine.WaitForSeconds(0.1f);
		this.renderer.material.mainTexture = this.sUnit8;
		yield return new UnityEngine.WaitForSeconds(0.1f);
		this.renderer.material.mainTexture = this.sUnit9;
		yield return new UnityEngine.WaitForSeconds(0.1f);
		this.renderer.material.mainTexture = this.sUnit1;
		yield return new UnityEngine.WaitForSeconds(0.05f);
		this.renderer.material.mainTexture = this.sUnit2;
		yield return new UnityEngine.WaitForSeconds(0.05f);
		this.renderer.material.mainTexture = this.sUnit3;
		yield return new UnityEngine.WaitForSeconds(0.05f);
		this.renderer.material.mainTexture = this.sUnit4;
		yield return new UnityEngine.WaitForSeconds(0.05f);
		this.renderer.material.mainTexture = this.sUnit5;
		yield return new UnityEngine.WaitForSeconds(0.05f);
		this.renderer.material.mainTexture = this.sUnit7;
		yield return new UnityEngine.WaitForSeconds(0.05f);
		this.renderer.material.mainTexture = this.sUnit8;
		yield return new UnityEngine.WaitForSeconds(0.05f);
		this.renderer.material.mainTexture = this.sUnit9;
		yield return new UnityEngine.WaitForSeconds(0.03f);
		this.renderer.material.mainTexture = this.sUnit1;
		yield return new UnityEngine.WaitForSeconds(0.03f);
		this.renderer.material.mainTexture = this.sUnit2;
		yield return new UnityEngine.WaitForSeconds(0.03f);
		this.renderer.material.mainTexture = this.sUnit3;
		yield return new UnityEngine.WaitForSeconds(0.02f);
		this.renderer.material.mainTexture = this.sUnit4;
		yield return new UnityEngine.WaitForSeconds(0.02f);
		this.renderer.material.mainTexture = this.sUnit5;
		yield return new UnityEngine.WaitForSeconds(0.02f);
		this.renderer.material.mainTexture = this.sUnit7;
		yield return new UnityEngine.WaitForSeconds(0.02f);
		this.renderer.material.mainTexture = this.sUnit8;
		yield return new UnityEngine.WaitForSeconds(0.01f);
		this.renderer.material.mainTexture = this.sUnit9;
		yield return new UnityEngine.WaitForSeconds(0.01f);
		this.renderer.material.mainTexture = this.sUnit1;
		yield return new UnityEngine.WaitForSeconds(((float)1));
		this.particleStart.gameObject.active = false;
		aStep = 2;
		if (!("TOUCH"==story_1.playMode))
		{
			yield return new UnityEngine.WaitForSeconds(((float)7));
			UnityEngine.Application.LoadLevel("scene_7");
		}
		else
		{
			yield return new UnityEngine.WaitForSeconds(((float)6));
			UnityEngine.GameObject.Find("arrowR").animation.Play("arrowR_ani");
		}
	}
	
	public virtual IEnumerator secondChange()
	{
		yield return new UnityEngine.WaitForSeconds(0.04f);
		this.renderer.material.mainTexture = this.sUnit2;
		yield return new UnityEngine.WaitForSeconds(0.04f);
		this.renderer.material.mainTexture = this.sUnit3;
		yield return new UnityEngine.WaitForSeconds(0.03f);
		this.renderer.material.mainTexture = this.sUnit4;
		yield return new UnityEngine.WaitForSeconds(0.03f);
		this.renderer.material.mainTexture = this.sUnit5;
		yield return new UnityEngine.WaitForSeconds(0.03f);
		this.renderer.material.mainTexture = this.sUnit7;
		yield return new UnityEngine.WaitForSeconds(0.03f);
		this.renderer.material.mainTexture = this.sUnit8;
		yield return new UnityEngine.WaitForSeconds(0.02f);
		this.renderer.material.mainTexture = this.sUnit9;
		yield return new UnityEngine.WaitForSeconds(0.02f);
		this.renderer.material.mainTexture = this.sUnit1;
	}
	
	public virtual bool isFocused(UnityEngine.Transform obj)
	{
		UnityEngine.RaycastHit hit = default(UnityEngine.RaycastHit);
		bool myTest = false;
		UnityEngine.Ray ray = UnityEngine.Camera.main.ScreenPointToRay(UnityEngine.Input.mousePosition);
		if (UnityEngine.Physics.Raycast(ray, out hit, float.PositiveInfinity))
		{
			myTest = (UnityEngine.Object)hit.transform == (UnityEngine.Object)obj;
		}
		return myTest;
	}
	
	public virtual void Main()
	{
		return;
	}
	
	static touch_sin6()
	{
		sin6Move = "NORMAL";
	}
}
