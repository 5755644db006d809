/*
 * Keeps this object's particle emitter on the same shared mesh as the parent's MeshFilter, and
 * spreads particle energies so they do not all expire together. Update runs every frame, including
 * in edit mode, and syncs the mesh before randomizing energies. OnEnable adds the emitter and
 * renderer components when they are absent.
 */
using System;

[Serializable]
[UnityEngine.RequireComponent(typeof(UnityEngine.MeshFilter))]
[UnityEngine.ExecuteInEditMode()]
public  class ParticleVegetation : UnityEngine.MonoBehaviour
{
 /// <summary>
 /// Set this to force a mesh resync and a particle clear on the next Update; UpdateMesh sets it
 /// back to false.
 /// </summary>
 public  bool refresh;

	public virtual void  Update()
	{
		this.UpdateMesh();
		this.RandomizeUV();
	}
	
	public virtual void  OnEnable()
	{
		if(!this.GetComponent("MeshParticleEmitter"))
			this.gameObject.AddComponent("MeshParticleEmitter");
		if(!this.GetComponent("ParticleRenderer"))
			this.gameObject.AddComponent("ParticleRenderer");
	}
	
	public virtual void  OnDisable()
	{
	}
	
	public virtual void  RandomizeUV()
	{
		UnityEngine.Particle[] particles = this.gameObject.particleEmitter.particles;
		if  (particles.Length > 1)
		{
			// Equal energies on the first two particles mark a fresh, uniform batch; once
			// randomized they differ, so the loop is skipped. With fewer than two particles
			// nothing is randomized.
			if(particles[0].energy == particles[1].energy)
			{
				for(int i = 0; i < particles.Length; i++)
				{
					particles[i].energy = UnityEngine.Random.Range(0.001f, particles[i].startEnergy);
				}
				this.gameObject.particleEmitter.particles = particles;
			}
		}
	}

	

	public virtual void  UpdateMesh()
	{
		UnityEngine.Mesh emitterMesh = ( ( UnityEngine.MeshFilter  )this.gameObject.GetComponent( typeof( UnityEngine.MeshFilter ) ) ).sharedMesh;
		// The parent must have a MeshFilter, because this line reads it without a check.
		UnityEngine.Mesh meshFilterMesh = ( ( UnityEngine.MeshFilter  )this.transform.parent.gameObject.GetComponent( typeof( UnityEngine.MeshFilter ) ) ).sharedMesh;
		
		
		if (emitterMesh != meshFilterMesh || this.refresh )
		{
			this.refresh = false;
			( ( UnityEngine.MeshFilter  )this.gameObject.GetComponent( typeof( UnityEngine.MeshFilter ) ) ).sharedMesh = meshFilterMesh;
			( ( UnityEngine.ParticleEmitter  )this.gameObject.GetComponent( typeof( UnityEngine.ParticleEmitter ) ) ).ClearParticles();
		}			
	}
}
