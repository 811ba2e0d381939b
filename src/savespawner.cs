using UnityEngine;

/// <summary>
/// Spawns the save prefab once, 0.2 s after enter2.save becomes 1.
/// </summary>
public class savespawner : MonoBehaviour
{
    public GameObject save;
    private float timer;
    private float spawned;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if(spawned==0 && enter2.save == 1)
        {

timer+=Time.deltaTime;
if(timer>= 0.2f)
{
    spawned=1;
   if (save)
                {

                    Instantiate(save, transform.position, transform.rotation);

                } 
}

       
        

        }
        // Setting enter2.save back to 0 re-arms the spawn.
        if(enter2.save == 0)
        {
            spawned=0;
            timer=0;
        }



    }
}
