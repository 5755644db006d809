/*
 * Enables, disables or destroys the listed behaviours and game objects when the app runs on a
 * listed platform, and uses the current quality level to decide on or off. DoBehaving runs in
 * Awake and again in every Update, so enable and disable states are reapplied each frame and
 * override changes made elsewhere. For each matching platform entry it handles behaviours first,
 * then game objects, and can include this object as well.
 */
using System;
using System.Linq;

[Serializable]
public  class PlatformDependentBehaviour : UnityEngine.MonoBehaviour
{
 public  UnityEngine.RuntimePlatform[] platforms;
 public  UnityEngine.GameObject[] affectedGameObjects;
 public  UnityEngine.Behaviour[] affectedBehaviours;
 public  PlatformDependentBehaviourEffect effect = PlatformDependentBehaviourEffect.disable;
 public  PlatformDependentBehaviourQuality[] qualityFilter;
 public  bool isThisGameObjectAffected = true;

	public PlatformDependentBehaviour()
	{
		this.platforms = new UnityEngine.RuntimePlatform[0];
		this.qualityFilter = new PlatformDependentBehaviourQuality[0];
		// Each array starts with one empty slot, and the null checks in the loops skip it.
		this.affectedGameObjects = new UnityEngine.GameObject[1];
		this.affectedBehaviours = new UnityEngine.Behaviour[1];
	}

	public virtual void  Awake()
	{
		this.DoBehaving();
	}
	
	public virtual void  Update()
	{
		this.DoBehaving();
	}
	
	public virtual void  DoBehaving()
	{
		// qualityFilter is indexed in parallel with platforms; a platform without an entry takes
		// anyQuality.
		for(int i = 0; i < this.platforms.Length; i++)
		{
			if(UnityEngine.Application.platform == this.platforms[i])
			{
				PlatformDependentBehaviourQuality quality = i < this.qualityFilter.Length ? this.qualityFilter[i] : PlatformDependentBehaviourQuality.anyQuality;
				foreach(UnityEngine.Behaviour behaviour in this.affectedBehaviours)
				{
					if(behaviour)
					{
						if(this.effect == PlatformDependentBehaviourEffect.enable)
							behaviour.enabled = this.IsQualityMatch(quality);
						else if(this.effect == PlatformDependentBehaviourEffect.disable)
							behaviour.enabled = !(this.IsQualityMatch(quality));
						else if(this.effect == PlatformDependentBehaviourEffect.destroy)
							UnityEngine.Object.DestroyImmediate(behaviour);
					}
				}
				
				UnityEngine.GameObject[] gameObjects = this.affectedGameObjects;
				if(this.isThisGameObjectAffected)
					gameObjects = gameObjects.Append(this.gameObject).ToArray();
						
				foreach(UnityEngine.GameObject go in gameObjects)
				{
					if(go)
					{
						if(this.effect == PlatformDependentBehaviourEffect.enable)
							go.SetActive(this.IsQualityMatch(quality));
						else if(this.effect == PlatformDependentBehaviourEffect.disable)
							go.SetActive(!(this.IsQualityMatch(quality)));
						else if(this.effect == PlatformDependentBehaviourEffect.destroy)
							UnityEngine.Object.DestroyImmediate(go);
					}
				}
			}
		}
	}
		
	/// <summary>
	/// Maps each filter to fixed quality level indices: low is 1, medium is 3 and high is 5.
	/// anyQuality, and any value not tested here, matches every level. Example: at level 3,
	/// mediumAndLow checks 1, fails, then checks 3 and matches.
	/// </summary>
	public  virtual bool IsQualityMatch( PlatformDependentBehaviourQuality q )
	{
		bool match = true;
		if (q == PlatformDependentBehaviourQuality.mediumAndHigh)
		{
			bool isMediumOrHigh = UnityEngine.QualitySettings.GetQualityLevel() == 5;
			if ( ! isMediumOrHigh )
			{
				isMediumOrHigh = UnityEngine.QualitySettings.GetQualityLevel() == 3;
			}
			match = isMediumOrHigh;
		}
		else if (q == PlatformDependentBehaviourQuality.mediumAndLow)
		{
			bool isMediumOrLow = UnityEngine.QualitySettings.GetQualityLevel() == 1;
			if ( ! isMediumOrLow )
			{
				isMediumOrLow = UnityEngine.QualitySettings.GetQualityLevel() == 3;
			}
			match = isMediumOrLow;
		}
		else if (q == PlatformDependentBehaviourQuality.medium)
			match = UnityEngine.QualitySettings.GetQualityLevel() == 3;
		else if (q == PlatformDependentBehaviourQuality.high)
			match = UnityEngine.QualitySettings.GetQualityLevel() == 5;
		else if (q == PlatformDependentBehaviourQuality.low)
			match = UnityEngine.QualitySettings.GetQualityLevel() == 1;
		return match;
	}
}
