using UnityEngine;

namespace City.Walkers
{
    /// <summary>
    /// A point of the city's walker paths. A walker spawned or arriving here goes on with the
    /// checkpoint's state; a walker that the state hands back, or that finds no state, has reached
    /// the end of its way and is destroyed.
    /// </summary>
    public class CheckPoint : MonoBehaviour
    {
        public bool CanSpawn;
        public bool doNotFixPosition;
        public State State;

        public void SpawnWalker(Walker walker)
        {
            walker.transform.position = transform.position;
            AddWalker(walker);
        }

        public void AddWalker(Walker walker)
        {
            if (State == null)
            {
                Destroy(walker.gameObject);
                return;
            }
            State.Execute(walker, Finished);
        }

        private void Finished(Walker walker)
        {
            if (walker != null) Destroy(walker.gameObject);
        }
    }
}
