/*
 * Clicking this object's collider loads the scene at build index 2.
 */
using UnityEngine;

public class ballchange : MonoBehaviour
    {
        public static int num;
        public static Material ballmat;

        void start()
        {
        }
        void OnMouseDown()
        {
            Application.LoadLevel(2);
        }
       // Update is called once per frame
        void Update()
        {
        }
    }   
