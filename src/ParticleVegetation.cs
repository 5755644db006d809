using System;

/// <summary>
/// Keeps a particle emitter fed from the parent's mesh and staggers particle lifetimes so they do
/// not all expire in the same frame.
/// </summary>
[Serializable]
[UnityEngine.RequireComponent(typeof(UnityEngine.MeshFilter))]
[UnityEngine.ExecuteInEditMode()]
public  class ParticleVegetation : UnityEngine.MonoBehaviour
{
 public  bool refresh;

	public virtual void  Update()
	{
		UnityEngine.ParticleEmitter emitter = this.GetComponent("MeshParticleEmitter") as UnityEngine.ParticleEmitter;
		UnityEngine.ParticleRenderer renderer = ( UnityEngine.ParticleRenderer  )this.GetComponent( typeof( UnityEngine.ParticleRenderer ) ) ;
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
			// Equal energy on the first two particles is taken to mean a fresh emission;
			// randomizing then spreads later respawns over time.
			if(particles[0].energy == particles[1].energy)
			{
				int i = 0; UnityEngine.Particle[] particles1 = particles; int len1 = particles1.Length; while (i < len1){
					// The lower bound of 0.001 keeps every particle alive for at least one more
					// tick instead of dying at once.
					particles1[i].energy = UnityEngine.Random.Range(0.001f, particles1[i].startEnergy);
					i++;
				}
				// Particles are a copy, so the edited array has to be written back to take effect.
				this.gameObject.particleEmitter.particles = particles;
			}
		}
	}

	

	public virtual void  UpdateMesh()
	{
		UnityEngine.Mesh emitterMesh = ( ( UnityEngine.MeshFilter  )this.gameObject.GetComponent( typeof( UnityEngine.MeshFilter ) ) ).sharedMesh;
		UnityEngine.Mesh meshFilterMesh = ( ( UnityEngine.MeshFilter  )this.transform.parent.gameObject.GetComponent( typeof( UnityEngine.MeshFilter ) ) ).sharedMesh;
		
		
		// Swapping the mesh also clears old particles, which were spawned from the previous
		// surface; setting refresh forces this even when the mesh is unchanged.
		if (emitterMesh != meshFilterMesh || this.refresh )
		{
			this.refresh = false;
			( ( UnityEngine.MeshFilter  )this.gameObject.GetComponent( typeof( UnityEngine.MeshFilter ) ) ).sharedMesh = meshFilterMesh;
			( ( UnityEngine.ParticleEmitter  )this.gameObject.GetComponent( typeof( UnityEngine.ParticleEmitter ) ) ).ClearParticles();
		}			
	}
}
