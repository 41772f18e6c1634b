using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MolduraEscalavel : MonoBehaviour
	{
	
	public AnimationCurve fadeCurve;
	public Texture moldura;

	private float customHeight=600;
	private float customWidth=900;
	float telaWidth=Screen.width;
	float telaHeight=Screen.height;
	
	public float time=1;
	public bool animateAlpha = true;
	public bool playOnAwake = true;
	
	private float alpha = 1;
	
	void Start () {}
	
	void Awake () {
		if(playOnAwake) StartCoroutine(Animate());
	}
	
	//Botão de saida do app
	void Update () 
	{  
	if (Input.GetKeyDown (KeyCode.Escape)) 
	{
	  Application.Quit ();
	}
	}
	
	void OnGUI () {
		GUI.color = new Color(1,1,1,alpha);
		GUI.DrawTexture(new Rect ( 0f, 0f, Screen.width,Screen.height),moldura); 
		
	}

	/// <summary>
	/// Scales from the 900x600 reference, so on a 1800x1200 screen x=90 becomes 180.
	/// </summary>
	public Rect scaledRect(float x, float y, float width, float height){
		x = x*Screen.width/customWidth;//escaler em x
		y = y*Screen.height/customHeight;//escaler em y
		width = width*Screen.width/customWidth;//escaler em x
		height= height*Screen.height/customHeight;//escaler em y
		
		return new Rect(x ,y ,width,height);
	}
	
	/// <summary>
	/// s runs from 0 to 1 over time seconds; with time zero or less the loop never runs and
	/// alpha stays 1.
	/// </summary>
	IEnumerator Animate () {
		float step = 1/time;
		float counter = 0;
		alpha = 1;
		while(counter < time){
			float s = counter*step;
			alpha = animateAlpha?fadeCurve.Evaluate(s):1;
			yield return null;
			counter += Time.deltaTime;
		}
		if(time > 0) alpha = animateAlpha?fadeCurve.Evaluate(1):1;
	}
	

}
