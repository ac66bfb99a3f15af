using UnityEngine;

namespace DigitalRuby.BowAndArrow
{
    public class BowDemoScript : MonoBehaviour
    {
        public GameObject Ground;
        private void OnCollisionEnter2D(Collision2D coll)
        {
            // Destroys anything that collides with this object, whatever its tag.
            Destroy(coll.gameObject);
        }
        // Start is called before the first frame update
        void Start()
        {
            
        }

        // Update is called once per frame
        void Update()
        {
                // Keeps Ground at the horizontal centre, one view height below the bottom edge.
                // Camera.main must exist.
                Ground.transform.position = Camera.main.ViewportToWorldPoint(new Vector3(0.50f, -1.0f, 0f));
           
            
            
        }
    }
}
