/*
 * Loads levelToLoad1 when the first touch ends on an object named "Indietro", found by the same
 * near-plane raycast along world +z.
 */
using UnityEngine;

[System.Serializable]
public class back : MonoBehaviour
{
	
	public string levelToLoad1;
	
	
	// Update is called once per frame
	public virtual void  Update (){
		
		//for touch phone
		if(Input.touchCount > 0){
			GameObject i;
			if(Input.GetTouch(0).phase == TouchPhase.Ended){
				
				i = GetClickedItem(Input.GetTouch(0).position);
				// A miss returns null, so null is checked before the name is read.
				if(i != null && i.name == "Indietro"){
					
					Application.LoadLevel(levelToLoad1);
					
				}
			}
		}
		
		
	}
	
	
	public virtual GameObject GetClickedItem ( Vector2  pos ){
		Camera camera = Camera.main;
		Vector3 pos2 = camera.ScreenToWorldPoint(new Vector3(pos[0],pos[1],camera.nearClipPlane));
		RaycastHit hit;
		if (Physics.Raycast(pos2, new Vector3(0,0,1) ,out hit)){
			
			return hit.collider.gameObject;
		} else {
			return null;
		}
		
	}
	
	public virtual void  Main (){
	}
}
