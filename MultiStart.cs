/*
 * Start loads the saved "Livello" value from PlayerPrefs into liv, and writes 1 when that value is
 * zero or below. Update watches the first touch. When that touch ends, GetClickedItem finds the
 * object under it, and the object's name picks the scene to load. Gioca2 to Gioca4 only load once
 * liv is above 1, 2 or 3; the other buttons always load.
 */
using UnityEngine;

[System.Serializable]
public class MultiStart : MonoBehaviour
{
	
	public Font fontusato;
	public string levelToLoad1;
	public string levelToLoad2;
	public string levelToLoad3;
	public string levelToLoad4;
	public string levelToLoad5;
	public string levelToLoad6;
	public string levelinfo;
	public string livindietro;
	public int liv;
	// Use this for initialization
	public virtual void  Start (){
		// GetInt returns 0 for a missing key, so a first run stores 1.
		if(PlayerPrefs.GetInt("Livello") <= 0){
			
			liv = 1;
			PlayerPrefs.SetInt("Livello", liv);
		}else{
			
			liv = PlayerPrefs.GetInt("Livello");
		}
	}
	
	// Update is called once per frame
	public virtual void  Update (){
	
		
		if(Input.touchCount > 0){
			GameObject i;
			if(Input.GetTouch(0).phase == TouchPhase.Ended){
				
				i = GetClickedItem(Input.GetTouch(0).position);
				if(i == null){
					return;
				}
				if(i.name == "Gioca1"){
					
					Application.LoadLevel(levelToLoad1);
					
				}else if(i.name == "Gioca2"){
					// With liv 2, Gioca2 loads but Gioca3 and Gioca4 do nothing.
					if(liv >1){
					Application.LoadLevel(levelToLoad2);
					}
					
				}else if(i.name == "Gioca3"){
					if(liv >2){
					Application.LoadLevel(levelToLoad3);
					}
					
				}else if(i.name == "Gioca4"){
					if(liv >3){
					Application.LoadLevel(levelToLoad4);
					}
					
				}else if(i.name == "Gioca5"){
					Application.LoadLevel(levelToLoad5);
					
				}else if(i.name == "Gioca6"){
					Application.LoadLevel(levelToLoad6);
					
				}else if(i.name == "info"){
					Application.LoadLevel(levelinfo);
					
				} else if(i.name == "Indietro"){
					Application.LoadLevel(livindietro);	
				}
			}
		}
		
		
	}
	
	
	public virtual GameObject GetClickedItem ( Vector2  pos ){
		Camera camera = Camera.main;
		// The ray starts at the near clip plane and goes along world +z, whatever way the camera
		// is turned.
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
