/*
 * Creates one AudioSource per assigned clip on this object and plays or stops them by integer code
 * through playMusic. Awake builds the sources, and Start publishes the component through the
 * static instance and starts the background track, so callers must not use instance before this
 * Start has run. A positive code starts a sound and its negative stops it, code 200 picks one of
 * nine effects at random, and unknown codes do nothing.
 */
using UnityEngine;

public class AudioScript : MonoBehaviour
{
	public  AudioClip bgClip,buttonSoundClip,randomSound1,randomSound2,randomSound3,randomSound4,randomSound5,randomSound6,randomSound7,randomSound8,randomSound9,
	touchDownSound,brushSound,clothSound,trashSound,sparySound,sparkSound;
	private AudioSource 	bgSource,				buttonSoundSource,	  randomSource1,randomSource2,randomSource3,randomSource4,randomSource5,randomSource6,randomSource7,randomSource8,randomSource9;
	private AudioSource 	touchDownSource,		brushSource,		clothSource,trashSource,spraySource,sparkSource;
	public string name="below are list of sounds game sounds";
	/// <summary>
	/// Set in Start rather than Awake, so it stays null until this component's Start runs; if
	/// several copies exist, the last one to start wins.
	/// </summary>
	public static AudioScript instance;
	void Start ()
	{
		instance=this;
		bgSource.Play ();
	}
	
	/// <summary>
	/// Adds a new AudioSource to this GameObject on every call and configures it; the returned
	/// reference is the only one stored, so calling it again for the same clip stacks another
	/// source.
	/// </summary>
	AudioSource getAudioSource (AudioClip clip, bool loop, bool playAwake, float vol)
	{
		AudioSource newAudio= gameObject.AddComponent<AudioSource>();
		newAudio.clip=clip;
		newAudio.loop=loop;
		newAudio.playOnAwake=playAwake;
		newAudio.volume=vol;
		return newAudio;
	}
	void Awake ()
	{
		// Besides the background, brush, cloth and spray are the looping sources, so they keep
		// sounding until their negative code stops them.
		bgSource = getAudioSource (bgClip,true,true,1f);  
		buttonSoundSource = getAudioSource (buttonSoundClip,false,true,1f);
		randomSource1 = getAudioSource (randomSound1,false,false,2f);
		randomSource2 = getAudioSource (randomSound2,false,false,2f);
		randomSource3 = getAudioSource (randomSound3,false,false,2f);
		randomSource4 = getAudioSource (randomSound4,false,false,2f);
		randomSource5 = getAudioSource (randomSound5,false,false,2f);
		randomSource6 = getAudioSource (randomSound6,false,false,2f);
		randomSource7 = getAudioSource (randomSound7,false,false,2f);
		randomSource8 = getAudioSource (randomSound8,false,false,2f);
		randomSource9 = getAudioSource (randomSound9,false,false,2f);
		touchDownSource	= getAudioSource (touchDownSound,false,false,2f);
		brushSource	= getAudioSource (brushSound,true,false,2f);
		clothSource 	= getAudioSource (clothSound,true,false,2f);
		spraySource 	= getAudioSource (sparySound,true,false,2f);
		trashSource		= getAudioSource (trashSound,false,false,2f);
		sparkSource		= getAudioSource (sparkSound,false,false,2f);
	}
	public void playMusic(int code)
	{
		if(code==1) 
		{
			buttonSoundSource.Play(); 
		}
		else if(code==200)
		{

			// Integer Random.Range excludes the upper bound, so r is 2 to 10 and selects
			// randomSource(r minus 1); for example r = 10 picks randomSource9. A source already
			// playing is not restarted, so that call stays silent.
			int r= Random.Range(2,11);
			if(r==2)
			{
				if(!randomSource1.isPlaying)
				{
					randomSource1.Play();
				}
			}
			else if(r==3)
			{
				if(!randomSource2.isPlaying)
				{
					randomSource2.Play();
				}
			}
			else if(r==4)
			{
				if(!randomSource3.isPlaying)
				{
					randomSource3.Play();
				}
			}
			else if(r==5)
			{
				if(!randomSource4.isPlaying)
				{
					randomSource4.Play();
				}
			}
			else if(r==6)
			{
				if(!randomSource5.isPlaying)
				{
					randomSource5.Play();
				}
			}
			else if(r==7)
			{
				if(!randomSource6.isPlaying)
				{
					randomSource6.Play();
				}
			}
			else if(r==8)
			{
				if(!randomSource7.isPlaying)
				{
					randomSource7.Play();
				}
			}
			else if(r==9)
			{
				if(!randomSource8.isPlaying)
				{
					randomSource8.Play();
				}
			}
			else if(r==10)
			{
				if(!randomSource9.isPlaying)
				{
					randomSource9.Play();
				}
			}
		}
		else if(code==11)
		{
			// Unlike codes 19 to 23 there is no isPlaying check here, so a repeat call restarts
			// the clip from the beginning.
			touchDownSource.Play(); 
		}
		
		else if (code == -11) 
		{
			touchDownSource.Stop(); 
		}
		
		else if(code==19)
		{
			// The check keeps repeated calls from restarting the looping clip from its start.
			if(!brushSource.isPlaying)
			{
				brushSource.Play();
				print ("play 19");
			}
		}
		else if (code == -19) 
		{
			brushSource.Stop(); 
			print ("Stop 19");
		}
		
		else if(code==20)
		{
			if(!clothSource.isPlaying)
			{
				clothSource.Play();
				print ("play 20");
			}
		}
		else if (code == -20) 
		{
			clothSource.Stop(); 
			print ("Stop 20");
		}
		
		else if(code==21)
		{
			if(!spraySource.isPlaying)
			{
				spraySource.Play();
				print ("play 21");
			}
		}
		else if (code == -21) 
		{
			spraySource.Stop(); 
			print ("stop 21");
		}
		
		else if(code==22)
		{
			if(!trashSource.isPlaying)
			{
				trashSource.Play();
				print ("play 22");
			}
		}
		else if (code == -22) 
		{
			trashSource.Stop(); 
			print ("stop 21");
		}
		
		else if(code==23)
		{
			if(!sparkSource.isPlaying)
			{
				sparkSource.Play();
				print ("play 23");
			}
		}
		
		else if (code == -23) 
		{
			sparkSource.Stop(); 
			print ("stop 23");
		}
	}
}
