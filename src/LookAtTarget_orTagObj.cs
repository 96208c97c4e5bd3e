/*
 * Turns the parent GameObject toward a target once the graph starts. When the parent's
 * uScript_Global raises its start event, Target is checked; if it is null, the first object with
 * the configured tag replaces it, and then a Look At action starts with the parent as the object
 * that turns. This component's Update passes each frame on to that action. SetParent must run
 * before Start, because Start reads the stored parent to find or add the uScript_Global and
 * subscribe to it. OnDisable and OnEnable then remove and re-add those subscriptions.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using Object=UnityEngine.Object;

[System.Serializable]
[FriendlyName("Untitled", "")]
[NodePath("Graphs")]

public class LookAtTarget_orTagObj : uScriptLogic
{
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// Set true by OnEnable and Start and false by OnDisable. While it is false, the sync methods
   /// re-read the parent into the owner connections, and RegisterForUnityHooks subscribes again.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   /// <summary>
   /// Passed unchanged as the time argument each time Relay_In_0 starts the Look At action.
   /// </summary>
   public System.Single LookTime;
   public UnityEngine.GameObject Target;
   /// <summary>
   /// Read only when Target is null at start; the first object carrying this tag is then written
   /// into Target.
   /// </summary>
   public System.String TagIfTargetNull = string.Empty;
   /// <summary>
   /// Only mirrors Target: every comparison against it ends by copying Target into it.
   /// </summary>
   private UnityEngine.GameObject Target_previous;
   /// <summary>
   /// Parent whose uScript_Global supplies the start events; it stays null until SyncUnityHooks
   /// copies parentGameObject into it.
   /// </summary>
   private UnityEngine.GameObject owner_Connection_5 = null;
   /// <summary>
   /// Parent that is placed into the Look At target array as the object being turned.
   /// </summary>
   private UnityEngine.GameObject owner_Connection_6 = null;
   private System.Single logic_uScriptAct_LookAt_time_0;
   private uScriptAct_LookAt logic_uScriptAct_LookAt_uScriptAct_LookAt_0 = new uScriptAct_LookAt( );
   private UnityEngine.GameObject [] logic_uScriptAct_LookAt_Target_0 = new UnityEngine.GameObject[]{};
   /// <summary>
   /// Overwritten with Target before every Look At call, so this initial value is never passed.
   /// </summary>
   private System.Object logic_uScriptAct_LookAt_Focus_0 = string.Empty;
   /// <summary>
   /// Never assigned, so the enum's default value is what Look At receives.
   /// </summary>
   private uScriptAct_LookAt.LockAxis logic_uScriptAct_LookAt_lockAxis_0;
   private bool logic_uScriptAct_LookAt_Out_0 = true;
   private uScriptAct_GetGameObjectsByTag logic_uScriptAct_GetGameObjectsByTag_uScriptAct_GetGameObjectsByTag_2 = new uScriptAct_GetGameObjectsByTag( );
   private System.String logic_uScriptAct_GetGameObjectsByTag_Tag_2 = string.Empty;
   private UnityEngine.GameObject logic_uScriptAct_GetGameObjectsByTag_FirstGameObject_2;
   private UnityEngine.GameObject [] logic_uScriptAct_GetGameObjectsByTag_GameObjects_2;
   private System.Int32 logic_uScriptAct_GetGameObjectsByTag_GameObjectCount_2;
   private bool logic_uScriptAct_GetGameObjectsByTag_Out_2 = true;
   private bool logic_uScriptAct_GetGameObjectsByTag_GameObjectsFound_2 = true;
   private bool logic_uScriptAct_GetGameObjectsByTag_GameObjectsNotFound_2 = true;
   private uScriptCon_IsNull logic_uScriptCon_IsNull_uScriptCon_IsNull_3 = new uScriptCon_IsNull( );
   private UnityEngine.GameObject [] logic_uScriptCon_IsNull_Target_3 = new UnityEngine.GameObject[]{};
   private bool logic_uScriptCon_IsNull_IsNull_3 = true;
   private bool logic_uScriptCon_IsNull_IsNotNull_3 = true;
      
   /// <summary>
   /// The stored parent is what SyncUnityHooks later copies into both owner connections, so this
   /// must be called before Start.
   /// </summary>
   public override void SetParent(GameObject g) 
   {
      parentGameObject = g;
      logic_uScriptAct_LookAt_uScriptAct_LookAt_0.SetParent(g);
      logic_uScriptAct_GetGameObjectsByTag_uScriptAct_GetGameObjectsByTag_2.SetParent(g);
      logic_uScriptCon_IsNull_uScriptCon_IsNull_3.SetParent(g);
   }

   public void Awake()
   {
      // Subscribed once and removed in OnDestroy. The handler's relay is empty, so the chain ends
      // when the look finishes.
      logic_uScriptAct_LookAt_uScriptAct_LookAt_0.Finished += new uScriptAct_LookAt.uScriptEventHandler(uScriptAct_LookAt_Finished_0);
   }
   
   public void Start()
   {
      // On first start the flag is false and owner_Connection_5 is null, so the parent is read and
      // subscribed to here.
      SyncUnityHooks();
      
      m_RegisteredForEvents = true;
   }

   public void OnEnable()
   {
      // Unity runs OnEnable before Start, so on the first enable owner_Connection_5 is still null
      // and nothing is subscribed. After an OnDisable the flag is false and the owner is set, so
      // this subscribes again.
      RegisterForUnityHooks();
      
      m_RegisteredForEvents = true;
   }
   
   public void OnDisable()
   {
      UnregisterEventListeners();
      
      m_RegisteredForEvents = false;
   }

   public void Update()
   {
       SyncEventListeners();
      // Forwards every frame to the Look At action, so work begun by its In call can continue
      // after that frame.
      logic_uScriptAct_LookAt_uScriptAct_LookAt_0.Update( );
   }

   public void OnDestroy()
   {
       logic_uScriptAct_LookAt_uScriptAct_LookAt_0.Finished -= new uScriptAct_LookAt.uScriptEventHandler(uScriptAct_LookAt_Finished_0);
   }
   
   

   private void Instance_uScriptStart_1(System.Object o, System.EventArgs e) 
   { Relay_uScriptStart_1(); }

   private void Instance_uScriptLateStart_1(System.Object o, System.EventArgs e) 
   { Relay_uScriptLateStart_1(); }
   
   

   private void uScriptAct_LookAt_Finished_0(System.Object o, System.EventArgs e)
   { Relay_Finished_0(); }
   

   private void Relay_Finished_0()
   {
      //Out
   }

   /// <summary>
   /// Builds a one-element array holding the parent as the object to turn, with Target as the focus
   /// and LookTime as the time. When reached through the tag lookup, Target is already the found
   /// object.
   /// </summary>
   private void Relay_In_0()
   {
      //Pass Through Parent GameObject
      //Create a local instance of the list variable: UnityEngine.GameObject.
      //This instance can come in handy for connecting GameObjects found outside the graph.
      List<UnityEngine.GameObject> logic_uScriptAct_LookAt_Target_local_0__instance = new List<UnityEngine.GameObject>();
      {
         //Add a GameObject to the list.
         logic_uScriptAct_LookAt_Target_local_0__instance.Add(owner_Connection_6);


         //The 'Target' port on the 'Look At' action requires an array, so we convert our list to an array here.
         logic_uScriptAct_LookAt_Target_0 = logic_uScriptAct_LookAt_Target_local_0__instance.ToArray();
      }
      if ( Target_previous != Target || m_RegisteredForEvents == false )
      {
         Target_previous = Target;
      }
      logic_uScriptAct_LookAt_Focus_0 = Target;
      logic_uScriptAct_LookAt_time_0 = LookTime;
      //uScriptAct_LookAt logic_uScriptAct_LookAt_LookAt_0 manages its own finish connection 
      logic_uScriptAct_LookAt_uScriptAct_LookAt_0.In(logic_uScriptAct_LookAt_Target_0, logic_uScriptAct_LookAt_Focus_0, logic_uScriptAct_LookAt_time_0, logic_uScriptAct_LookAt_lockAxis_0);
   }

   private void Relay_uScriptStart_1()
   {
      // The start event enters the chain at the null check; the late start relay does nothing.
      Relay_In_3();
   }

   private void Relay_uScriptLateStart_1()
   {
   }

   private void Relay_In_2()
   {
      logic_uScriptAct_GetGameObjectsByTag_Tag_2 = TagIfTargetNull;
      logic_uScriptAct_GetGameObjectsByTag_uScriptAct_GetGameObjectsByTag_2.In(logic_uScriptAct_GetGameObjectsByTag_Tag_2, out logic_uScriptAct_GetGameObjectsByTag_FirstGameObject_2, out logic_uScriptAct_GetGameObjectsByTag_GameObjects_2, out logic_uScriptAct_GetGameObjectsByTag_GameObjectCount_2);
      // Target is replaced by the search result, and the new value stays for later runs even
      // though Look At is skipped when nothing is found.
      Target = logic_uScriptAct_GetGameObjectsByTag_FirstGameObject_2;
      if ( Target_previous != Target || m_RegisteredForEvents == false )
      {
         Target_previous = Target;
      }
      // Only a successful search continues to Look At; otherwise the chain stops without turning.
      if (logic_uScriptAct_GetGameObjectsByTag_uScriptAct_GetGameObjectsByTag_2.GameObjectsFound)
      {
         Relay_In_0();
      }
   }
   

   private void Relay_In_3()
   {
      //Create a local instance of the list variable: UnityEngine.GameObject.
      //This instance can come in handy for connecting GameObjects found outside the graph.
      List<UnityEngine.GameObject> logic_uScriptCon_IsNull_Target_3_local_0__instance = new List<UnityEngine.GameObject>();
      {
         if ( Target_previous != Target || m_RegisteredForEvents == false )
         {
            Target_previous = Target;
         }
         //Add a GameObject to the list.
         logic_uScriptCon_IsNull_Target_3_local_0__instance.Add(Target);


         //The 'Target' port on the 'Is Null' action requires an array, so we convert our list to an array here.
         logic_uScriptCon_IsNull_Target_3 = logic_uScriptCon_IsNull_Target_3_local_0__instance.ToArray();
      }
      logic_uScriptCon_IsNull_uScriptCon_IsNull_3.In(logic_uScriptCon_IsNull_Target_3);
      // Each outlet is tested on its own: IsNull leads to the tag lookup, and IsNotNull leads
      // straight to Look At.
      if (logic_uScriptCon_IsNull_uScriptCon_IsNull_3.IsNull)
      {
         Relay_In_2();
      }
      if (logic_uScriptCon_IsNull_uScriptCon_IsNull_3.IsNotNull)
      {
         Relay_In_0();
      }
   }
   

   private void SyncUnityHooks()
   {
      SyncEventListeners();
      if ( Target_previous != Target || m_RegisteredForEvents == false )
      {
         Target_previous = Target;
      }
      // On the first run the flag is false, so the parent is taken even if a connection was set
      // earlier.
      if ( null == owner_Connection_5 || m_RegisteredForEvents == false )
      {
         owner_Connection_5 = parentGameObject;
         //Event Object<br>Connect an Event's Global Object.
         if ( null != owner_Connection_5 )
         {
            //Add uScript_Global.cs
            uScript_Global owner_Connection_5_uScript_Global = (uScript_Global) owner_Connection_5.GetComponent( typeof( uScript_Global ) );
            if ( null == owner_Connection_5_uScript_Global  )
            {
               // The component is added when the parent lacks one, so the start events have a
               // source to subscribe to.
               owner_Connection_5_uScript_Global = (uScript_Global) owner_Connection_5.AddComponent( typeof( uScript_Global ) );
            }
            if ( null != owner_Connection_5_uScript_Global )
            {
               owner_Connection_5_uScript_Global.uScriptStart += new uScript_Global.uScriptEventHandler(Instance_uScriptStart_1);
               owner_Connection_5_uScript_Global.uScriptLateStart += new uScript_Global.uScriptEventHandler(Instance_uScriptLateStart_1);
            }
         }
      }
      if ( null == owner_Connection_6 || m_RegisteredForEvents == false )
      {
         // Reuses the same parent as the object Look At turns.
         owner_Connection_6 = parentGameObject;
      }
   }
   
   private void RegisterForUnityHooks()
   {
      SyncEventListeners();
      if ( Target_previous != Target || m_RegisteredForEvents == false )
      {
         Target_previous = Target;
      }
      // Runs only after OnDisable has cleared the flag and a parent is already stored; on the
      // first enable both conditions fail.
      if ( m_RegisteredForEvents == false && null != owner_Connection_5 )
      {
         //Add uScript_Global.cs
         uScript_Global owner_Connection_5_uScript_Global = (uScript_Global) owner_Connection_5.GetComponent( typeof( uScript_Global ) );
         if ( null == owner_Connection_5_uScript_Global  )
         {
            owner_Connection_5_uScript_Global = (uScript_Global) owner_Connection_5.AddComponent( typeof( uScript_Global ) );
         }
         if ( null != owner_Connection_5_uScript_Global )
         {
            owner_Connection_5_uScript_Global.uScriptStart += new uScript_Global.uScriptEventHandler(Instance_uScriptStart_1);
            owner_Connection_5_uScript_Global.uScriptLateStart += new uScript_Global.uScriptEventHandler(Instance_uScriptLateStart_1);
         }
      }
   }
   
   void SyncEventListeners()
   {
   }
   
   private void UnregisterEventListeners()
   {
      if ( null != owner_Connection_5 )
      {
         //Remove the listeners from uScript_Global.cs
         uScript_Global owner_Connection_5_uScript_Global = (uScript_Global) owner_Connection_5.GetComponent( typeof( uScript_Global ) );
         if ( null != owner_Connection_5_uScript_Global )
         {
            owner_Connection_5_uScript_Global.uScriptStart -= new uScript_Global.uScriptEventHandler(Instance_uScriptStart_1);
            owner_Connection_5_uScript_Global.uScriptLateStart -= new uScript_Global.uScriptEventHandler(Instance_uScriptLateStart_1);
         }
      }
   }
}
