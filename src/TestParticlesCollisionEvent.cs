/*
 * Lowers health and briefly flashes a damage material on the object named "Sphere" each time that
 * object reports a particle collision. OnEnable and Start attach Instance_Collision_0 to the
 * sphere's uScript_Particle component, adding the component if it is missing, and OnDisable
 * detaches it. Each collision runs a fixed chain of node calls. It subtracts the hitting object's
 * Damage from health, checks the flashReady gate, closes the gate, adds DMG to the sphere and
 * starts a delay. When Update sees the delay finish, the chain removes the added material and
 * reopens the gate. The material slot index and the gate live in fields, so they carry state
 * across frames between the add and the remove.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
[System.Serializable]
[FriendlyName("Untitled", "")]
[NodePath("Graphs")]
public class TestParticlesCollisionEvent : uScriptLogic
{
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    
    /// <summary>
    /// False until OnEnable finishes, and false again after OnDisable; while false, SyncUnityHooks
    /// repeats its name lookups and every "changed?" check passes, so the subscriptions are
    /// rebuilt.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    /// <summary>
    /// Set from outside the class and added to the sphere as the flash; if it is left null, the
    /// array passed to AddMaterial holds null.
    /// </summary>
    public Material DMG;
    /// <summary>
    /// Slot that AddMaterial reported for DMG; RemoveMaterial later removes that same slot, so the
    /// sphere's material list must not shift between the add and the remove.
    /// </summary>
    private System.Int32 dmgMaterialIndex;
    /// <summary>
    /// Starts at 100 and changes only in Relay_In_36, with no clamping here: with Damage 30, four
    /// hits give 70, 40, 10 and -20.
    /// </summary>
    public System.Int32 health = 100;
    /// <summary>
    /// Object that currently holds the Collision subscription; comparing it with sphere detects a
    /// swap, so the handler is moved rather than attached twice.
    /// </summary>
    private UnityEngine.GameObject sphere_previous = null;
    private System.Boolean flashReady = true;
    /// <summary>
    /// Serves both as the source of collision events and as the object whose materials the flash
    /// changes.
    /// </summary>
    private UnityEngine.GameObject sphere = null;
    /// <summary>
    /// Looked up by the name "Particle System" only if it is empty, but every collision overwrites
    /// it with the object from the event, so Damage is read from whatever object hit last.
    /// </summary>
    public UnityEngine.GameObject Particle_System;
    private UnityEngine.GameObject Particle_System_previous = null;
    
    //pointer to script instanced logic
    private uScriptAct_RemoveMaterial logic_uScriptAct_RemoveMaterial_uScriptAct_RemoveMaterial_8 = new uScriptAct_RemoveMaterial( );
    /// <summary>
    /// Each node's inputs and outputs sit in fields like these, and the matching Relay method
    /// refills them right before each node call. The initial values matter only where no relay
    /// assigns them, such as the delay's duration and single-frame flag.
    /// </summary>
    private UnityEngine.GameObject[] logic_uScriptAct_RemoveMaterial_Target_8 = new UnityEngine.GameObject[] {};
    private System.Int32 logic_uScriptAct_RemoveMaterial_materialIndex_8 = 0;
    private System.Boolean logic_uScriptAct_RemoveMaterial_Out_8 = true;
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_9 = new uScriptAct_Delay( );
    /// <summary>
    /// Passed to the delay node together with SingleFrame each time a flash starts.
    /// </summary>
    private System.Single logic_uScriptAct_Delay_Duration_9 = 0.1f;
    private System.Boolean logic_uScriptAct_Delay_SingleFrame_9 = true;
    private System.Boolean logic_uScriptAct_Delay_Immediate_9 = true;
    /// <summary>
    /// Set true when the delay starts; Update then polls the node, and each poll replaces this flag
    /// with the node's DrivenDelay() result, which ends polling once that result is false.
    /// </summary>
    private System.Boolean logic_uScriptAct_Delay_DrivenDelay_9 = false;
    private System.Boolean logic_uScriptAct_Delay_AfterDelay_9 = true;
    private System.Boolean logic_uScriptAct_Delay_Stopped_9 = true;
    private uScriptAct_AddMaterial logic_uScriptAct_AddMaterial_uScriptAct_AddMaterial_10 = new uScriptAct_AddMaterial( );
    private UnityEngine.GameObject[] logic_uScriptAct_AddMaterial_Target_10 = new UnityEngine.GameObject[] {};
    private UnityEngine.Material[] logic_uScriptAct_AddMaterial_materialName_10 = new UnityEngine.Material[] {};
    private System.Int32 logic_uScriptAct_AddMaterial_materialIndex_10 = 0;
    private System.Boolean logic_uScriptAct_AddMaterial_Out_10 = true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_15 = new uScriptAct_SetBool( );
    private System.Boolean logic_uScriptAct_SetBool_Target_15 = new System.Boolean();
    private System.Boolean logic_uScriptAct_SetBool_Out_15 = true;
    private System.Boolean logic_uScriptAct_SetBool_SetTrue_15 = true;
    private System.Boolean logic_uScriptAct_SetBool_SetFalse_15 = true;
    private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_17 = new uScriptCon_CompareBool( );
    private System.Boolean logic_uScriptCon_CompareBool_Bool_17 = false;
    private System.Boolean logic_uScriptCon_CompareBool_True_17 = true;
    private System.Boolean logic_uScriptCon_CompareBool_False_17 = true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_18 = new uScriptAct_SetBool( );
    private System.Boolean logic_uScriptAct_SetBool_Target_18 = new System.Boolean();
    private System.Boolean logic_uScriptAct_SetBool_Out_18 = true;
    private System.Boolean logic_uScriptAct_SetBool_SetTrue_18 = true;
    private System.Boolean logic_uScriptAct_SetBool_SetFalse_18 = true;
    private uScriptAct_SubtractInt logic_uScriptAct_SubtractInt_uScriptAct_SubtractInt_36 = new uScriptAct_SubtractInt( );
    private System.Int32 logic_uScriptAct_SubtractInt_A_36 = new System.Int32();
    private System.Int32 logic_uScriptAct_SubtractInt_B_36 = 0;
    private System.Int32 logic_uScriptAct_SubtractInt_IntResult_36 = new System.Int32();
    private System.Single logic_uScriptAct_SubtractInt_FloatResult_36 = new System.Single();
    private System.Boolean logic_uScriptAct_SubtractInt_Out_36 = true;
    private System.Int32 property_Damage_Detox_ScriptEditor_Parameter_Damage_34 = new System.Int32();
    /// <summary>
    /// Holds the object reported by the most recent collision; Relay_Collision_0 copies it into
    /// Particle_System.
    /// </summary>
    private UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_0 = null;
    
    /// <summary>
    /// Reads Damage from the Varaebles component on the current Particle_System and returns 0 when
    /// that component is absent, so such a hit subtracts nothing from health.
    /// </summary>
    private System.Int32 property_Damage_Detox_ScriptEditor_Parameter_Damage_34_Get_Refresh() {
        Varaebles _property_target = Particle_System.GetComponent<Varaebles>();
        if (null != _property_target) { 
            return _property_target.Damage;
        }
        return 0;
    }

    private void property_Damage_Detox_ScriptEditor_Parameter_Damage_34_Set_Refresh() {
        Varaebles _property_target = Particle_System.GetComponent<Varaebles>();
        if (null != _property_target) { 
            _property_target.Damage = this.property_Damage_Detox_ScriptEditor_Parameter_Damage_34;
        }
    }

    // Finds the graph's scene objects and hooks up their event listeners.
    //
    void SyncUnityHooks() 
    {
        SyncEventListeners();
        // OnEnable has already set the flag, so this looks up the name only when the field is
        // empty; a value assigned from outside is kept.
        if (null == Particle_System || m_RegisteredForEvents == false) { Particle_System = UnityEngine.GameObject.Find("Particle System"); }
        // Particle_System_previous is only tracked; no event subscription hangs on it.
        if( Particle_System_previous != Particle_System || m_RegisteredForEvents == false) {
            Particle_System_previous = Particle_System;
        }
        // GameObject.Find returns an active object with that name or null; a null result leaves
        // the graph with no event source.
        if (null == sphere || m_RegisteredForEvents == false) { sphere = UnityEngine.GameObject.Find("Sphere"); }
        // When the sphere changed, or before registration, the handler is taken off the old object
        // and put on the new one, with uScript_Particle added if the new object lacks it.
        if( sphere_previous != sphere || m_RegisteredForEvents == false) {
            if (null != sphere_previous) {
                uScript_Particle instance = sphere_previous.GetComponent<uScript_Particle>();
                // Removing through a new delegate instance works because delegate removal matches
                // on target and method, not on the instance.
                if( null != instance ) { instance.Collision -= new uScript_Particle.uScriptEventHandler(Instance_Collision_0); }
            }
            sphere_previous = sphere;
            if (null != sphere) {
                uScript_Particle instance = sphere.GetComponent<uScript_Particle>();
                if (null == instance) {
                    instance = sphere.AddComponent<uScript_Particle>();
                }
                if( null != instance ) {
                    instance.Collision += new uScript_Particle.uScriptEventHandler(Instance_Collision_0);
                }
            }
        }
    }
    
    // RegisterForUnityHooks function from original graph
    //
    // Only called when enabled (like at Awake, Start or OnEnable(
    // or after event input moved to variables.
    // 
    void RegisterForUnityHooks () {
        SyncEventListeners();
        if( Particle_System_previous != Particle_System || m_RegisteredForEvents == false) {
            Particle_System_previous = Particle_System;
        }
        // Unlike SyncUnityHooks, this does no name lookups, so on the first OnEnable sphere is
        // still null and no subscription exists until Start finds it. After an OnDisable the flag
        // is false, so this block re-attaches to the sphere kept from before.
        if( sphere_previous != sphere || m_RegisteredForEvents == false) {
            if (null != sphere_previous) {
                uScript_Particle instance = sphere_previous.GetComponent<uScript_Particle>();
                if( null != instance ) { instance.Collision -= new uScript_Particle.uScriptEventHandler(Instance_Collision_0); }
            }
            sphere_previous = sphere;
            if (null != sphere) {
                uScript_Particle instance = sphere.GetComponent<uScript_Particle>();
                if (null == instance) {
                    instance = sphere.AddComponent<uScript_Particle>();
                }
                if( null != instance ) {
                    instance.Collision += new uScript_Particle.uScriptEventHandler(Instance_Collision_0);
                }
            }
        }

    }

    //event syncronization function that conservatively hooks up events when they are enabled.
    void SyncEventListeners () {
    }

    //used to unregister all event listeners
    void UnregisterEventListeners()
    {
        // Detaches only from the current sphere and leaves sphere_previous as it is; the false
        // flag that OnDisable sets forces a full re-attach on the next OnEnable.
        if (null != sphere) {
            uScript_Particle instance = sphere.GetComponent<uScript_Particle>();
            if( null != instance ) { instance.Collision -= new uScript_Particle.uScriptEventHandler(Instance_Collision_0); }
        }
    }

    //Pass On To Parent GameObject Function Libraries
    public override void SetParent(GameObject g) {
        // Passes the same owning object to every node instance this graph holds.
        parentGameObject = g;
        logic_uScriptAct_RemoveMaterial_uScriptAct_RemoveMaterial_8.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_9.SetParent(g);
        logic_uScriptAct_AddMaterial_uScriptAct_AddMaterial_10.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_15.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_17.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_18.SetParent(g);
        logic_uScriptAct_SubtractInt_uScriptAct_SubtractInt_36.SetParent(g);
        
        
    } 

    public void Awake() {
    }

    // uScript Start() function
    //
     
    public void Start() {
        SyncUnityHooks();
        // OnEnable has already set the flag, so the sync above looks up only the fields that are
        // still empty and subscribes to the sphere it finds.
        m_RegisteredForEvents = true;
    }
    
    // OnEnable() function from the original graph
    //
    // This function is called by Unity when the object becomes enabled and active.
    public void OnEnable() {
        // Unity calls OnEnable before Start, and the flag is set only after this call, so every
        // change check inside treats the objects as changed.
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }
    
    // OnDisable() function from the original graph
    //
    // This function is called by Unity when the object becomes disabled and inactive.
    public void OnDisable() {
        // Detaches first, then clears the flag so that the next OnEnable rebuilds the subscription
        // whether or not the sphere changed.
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }
    
    // Uscript Update function override.
    // 
    public void Update() {
        SyncEventListeners();
        
        // Polls the running delay once per frame; the flash material is removed this way whenever
        // the delay did not already finish inside Relay_In_9.
        if (logic_uScriptAct_Delay_DrivenDelay_9 == true) { 
            Relay_DrivenDelay_9();
        }
    }
    
    // Uscript OnDestroy override function
    //
    public void OnDestroy() {
    }
    
    // event EventListener called from: 'local.c#5' GameObject
    void Instance_Collision_0(object o, uScript_Particle.ParticleCollisionEventArgs e) {
        // The object is stored before the chain starts because Relay_Collision_0 reads it from the
        // field, not from the arguments.
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        
        //relay events from event-entry to first logic node
        Relay_Collision_0();
    }
    
    
    //Relay In

    //owner Method: Relay_In of class: Script Editor, Id: Collision_0
    void Relay_Collision_0() {
        // Points Particle_System at the object that hit, so the Damage read in Relay_In_36 comes
        // from that object.
        Particle_System = event_UnityEngine_GameObject_GameObject_0;
        
        if( Particle_System_previous != Particle_System || m_RegisteredForEvents == false) {
            Particle_System_previous = Particle_System;
        }
        // Health is always lowered first; the flash gate is checked only afterwards.
        Relay_In_36();
    }
    
    //owner Method: Relay_In of class: uScriptAct_RemoveMaterial, Id: uScriptAct_RemoveMaterial_8
    void Relay_In_8() {
        
        // Re-checks the sphere subscription the same way SyncUnityHooks does, then wraps sphere in
        // a one-element array for the node; a null sphere gives an array holding null.
        System.Collections.Generic.List<UnityEngine.GameObject> local_4_UnityEngine_GameObject_List_uScriptAct_CreateList_Item_5 = new System.Collections.Generic.List<UnityEngine.GameObject>();
        if( sphere_previous != sphere || m_RegisteredForEvents == false) {
            if (null != sphere_previous) {
                uScript_Particle instance = sphere_previous.GetComponent<uScript_Particle>();
                if( null != instance ) { instance.Collision -= new uScript_Particle.uScriptEventHandler(Instance_Collision_0); }
            }
            sphere_previous = sphere;
            if (null != sphere) {
                uScript_Particle instance = sphere.GetComponent<uScript_Particle>();
                if (null == instance) {
                    instance = sphere.AddComponent<uScript_Particle>();
                }
                if( null != instance ) {
                    instance.Collision += new uScript_Particle.uScriptEventHandler(Instance_Collision_0);
                }
            }
        }
        local_4_UnityEngine_GameObject_List_uScriptAct_CreateList_Item_5.Add(sphere);
        
        
        
        
        logic_uScriptAct_RemoveMaterial_Target_8 = local_4_UnityEngine_GameObject_List_uScriptAct_CreateList_Item_5.ToArray();
        // Removes the slot that Relay_In_10 recorded: if AddMaterial reported 2, slot 2 is removed
        // here.
        logic_uScriptAct_RemoveMaterial_materialIndex_8 = dmgMaterialIndex;
        logic_uScriptAct_RemoveMaterial_uScriptAct_RemoveMaterial_8.In(logic_uScriptAct_RemoveMaterial_Target_8, logic_uScriptAct_RemoveMaterial_materialIndex_8);
         
        
        
        {
            // flashReady goes back to true only when the removal reports Out; otherwise the gate
            // stays closed and later hits lower health without flashing.
            if(logic_uScriptAct_RemoveMaterial_uScriptAct_RemoveMaterial_8.Out)
            { 
                Relay_True_15();
            }
        }
        
        
    }
    
    //owner Method: Relay_In of class: uScriptAct_Delay, Id: uScriptAct_Delay_9
    void Relay_In_9() {
        
        
        
        
        // Starts the delay, then sets DrivenDelay_9 so that Update keeps driving the node on later
        // frames.
        logic_uScriptAct_Delay_uScriptAct_Delay_9.In(logic_uScriptAct_Delay_Duration_9, logic_uScriptAct_Delay_SingleFrame_9);
        {
            logic_uScriptAct_Delay_DrivenDelay_9=true;
        }
         
        
        
        {
            // If the node already reports AfterDelay, the removal runs at once inside this same
            // call.
            if(logic_uScriptAct_Delay_uScriptAct_Delay_9.AfterDelay)
            { 
                Relay_In_8();
            }
        }
        
        
    }

    //owner Method: Relay_Stop of class: uScriptAct_Delay, Id: uScriptAct_Delay_9
    void Relay_Stop_9() {
        
        
        
        
        logic_uScriptAct_Delay_uScriptAct_Delay_9.Stop(logic_uScriptAct_Delay_Duration_9, logic_uScriptAct_Delay_SingleFrame_9);
        {
            logic_uScriptAct_Delay_DrivenDelay_9=true;
        }
         
        
        
        {
            if(logic_uScriptAct_Delay_uScriptAct_Delay_9.AfterDelay)
            { 
                Relay_In_8();
            }
        }
        
        
    }

    //owner Method: Relay_DrivenDelay of class: uScriptAct_Delay, Id: uScriptAct_Delay_9
        void Relay_DrivenDelay_9() {
        // The node's return value decides whether Update keeps polling; removal runs only on a
        // frame where that value is true and AfterDelay is set.
        logic_uScriptAct_Delay_DrivenDelay_9 =  logic_uScriptAct_Delay_uScriptAct_Delay_9.DrivenDelay();
        if (logic_uScriptAct_Delay_DrivenDelay_9 && logic_uScriptAct_Delay_uScriptAct_Delay_9.AfterDelay) { 
            Relay_In_8();
        }
    }
    
    //owner Method: Relay_In of class: uScriptAct_AddMaterial, Id: uScriptAct_AddMaterial_10
    void Relay_In_10() {
        
        // Runs the same sphere re-check as Relay_In_8, then builds one-element arrays holding the
        // sphere and DMG for the node.
        System.Collections.Generic.List<UnityEngine.GameObject> local_4_UnityEngine_GameObject_List_uScriptAct_CreateList_Item_9 = new System.Collections.Generic.List<UnityEngine.GameObject>();
        if( sphere_previous != sphere || m_RegisteredForEvents == false) {
            if (null != sphere_previous) {
                uScript_Particle instance = sphere_previous.GetComponent<uScript_Particle>();
                if( null != instance ) { instance.Collision -= new uScript_Particle.uScriptEventHandler(Instance_Collision_0); }
            }
            sphere_previous = sphere;
            if (null != sphere) {
                uScript_Particle instance = sphere.GetComponent<uScript_Particle>();
                if (null == instance) {
                    instance = sphere.AddComponent<uScript_Particle>();
                }
                if( null != instance ) {
                    instance.Collision += new uScript_Particle.uScriptEventHandler(Instance_Collision_0);
                }
            }
        }
        local_4_UnityEngine_GameObject_List_uScriptAct_CreateList_Item_9.Add(sphere);
        System.Collections.Generic.List<UnityEngine.Material> local_4_UnityEngine_Material_List_uScriptAct_CreateList_Item_4 = new System.Collections.Generic.List<UnityEngine.Material>();
        local_4_UnityEngine_Material_List_uScriptAct_CreateList_Item_4.Add(DMG);
        logic_uScriptAct_AddMaterial_Target_10 = local_4_UnityEngine_GameObject_List_uScriptAct_CreateList_Item_9.ToArray();
        logic_uScriptAct_AddMaterial_materialName_10 = local_4_UnityEngine_Material_List_uScriptAct_CreateList_Item_4.ToArray();
        // AddMaterial reports where it placed DMG, and keeping that index in dmgMaterialIndex is
        // what lets Relay_In_8 remove exactly that slot after the delay.
        logic_uScriptAct_AddMaterial_uScriptAct_AddMaterial_10.In(logic_uScriptAct_AddMaterial_Target_10, logic_uScriptAct_AddMaterial_materialName_10, out logic_uScriptAct_AddMaterial_materialIndex_10);
        dmgMaterialIndex= logic_uScriptAct_AddMaterial_materialIndex_10;
        
         
        
        
         
        
        
        {
            // The delay starts only when the add reports Out, so a failed add leaves the gate
            // closed and starts no removal.
            if(logic_uScriptAct_AddMaterial_uScriptAct_AddMaterial_10.Out)
            { 
                Relay_In_9();
            }
        }
        
        
    }
    
    //owner Method: Relay_True of class: uScriptAct_SetBool, Id: uScriptAct_SetBool_15
    void Relay_True_15() {
        
         
        
        
        // Reopens the gate after the flash material is gone, so the next hit can flash again.
        logic_uScriptAct_SetBool_uScriptAct_SetBool_15.True( out logic_uScriptAct_SetBool_Target_15);
        flashReady = logic_uScriptAct_SetBool_Target_15;
        
         
        
        
        
    }
    
    //owner Method: Relay_False of class: uScriptAct_SetBool, Id: uScriptAct_SetBool_15
    void Relay_False_15() {
        
         
        
        
        logic_uScriptAct_SetBool_uScriptAct_SetBool_15.False( out logic_uScriptAct_SetBool_Target_15);
        flashReady = logic_uScriptAct_SetBool_Target_15;
        
         
        
        
        
    }
    
    //owner Method: Relay_In of class: uScriptCon_CompareBool, Id: uScriptCon_CompareBool_17
    void Relay_In_17() {
        
         
        // flashReady starts true and acts as a gate. A hit while it is true clears it
        // and starts the flash. Hits that arrive before Relay_True_15 sets it again still lower
        // health, but they add no second material.
        logic_uScriptCon_CompareBool_Bool_17 = flashReady;
        
        // Only the True output leads on, so with flashReady false the chain stops here after
        // health has already changed.
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_17.In(logic_uScriptCon_CompareBool_Bool_17);
        {
            if(logic_uScriptCon_CompareBool_uScriptCon_CompareBool_17.True)
            { 
                Relay_False_18();
            }
        }
        
        
    }
    
    //owner Method: Relay_True of class: uScriptAct_SetBool, Id: uScriptAct_SetBool_18
    void Relay_True_18() {
        
         
        
        
        logic_uScriptAct_SetBool_uScriptAct_SetBool_18.True( out logic_uScriptAct_SetBool_Target_18);
        flashReady = logic_uScriptAct_SetBool_Target_18;
        
         
        
        {
            if(logic_uScriptAct_SetBool_uScriptAct_SetBool_18.Out)
            { 
                Relay_In_10();
            }
        }
        
        
    }
    
    //owner Method: Relay_False of class: uScriptAct_SetBool, Id: uScriptAct_SetBool_18
    void Relay_False_18() {
        
         
        
        
        // Closes the gate before the material is added, so a hit during the flash cannot add a
        // second copy.
        logic_uScriptAct_SetBool_uScriptAct_SetBool_18.False( out logic_uScriptAct_SetBool_Target_18);
        flashReady = logic_uScriptAct_SetBool_Target_18;
        
         
        
        {
            if(logic_uScriptAct_SetBool_uScriptAct_SetBool_18.Out)
            { 
                Relay_In_10();
            }
        }
        
        
    }
    
    //owner Method: Relay_In of class: uScriptAct_SubtractInt, Id: uScriptAct_SubtractInt_36
    void Relay_In_36() {
        
        logic_uScriptAct_SubtractInt_A_36 = health;
        // The Damage lookup runs on every hit rather than being cached, because Particle_System
        // changes with each collision.
        logic_uScriptAct_SubtractInt_B_36 = property_Damage_Detox_ScriptEditor_Parameter_Damage_34_Get_Refresh();
        
        // With health 100 and Damage 15 the result is 85; only the int result is written back into
        // health.
        logic_uScriptAct_SubtractInt_uScriptAct_SubtractInt_36.In(logic_uScriptAct_SubtractInt_A_36, logic_uScriptAct_SubtractInt_B_36, out logic_uScriptAct_SubtractInt_IntResult_36, out logic_uScriptAct_SubtractInt_FloatResult_36);
        health = logic_uScriptAct_SubtractInt_IntResult_36;
         
        
        {
            // The gate check runs only after the subtraction, so every hit whose node reports Out
            // lowers health even when no flash follows.
            if(logic_uScriptAct_SubtractInt_uScriptAct_SubtractInt_36.Out)
            { 
                Relay_In_17();
            }
        }
        
        
    }

}
