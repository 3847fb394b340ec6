/*
 * Keeps the player's RolePet list and current pet in step with server pet data and GamePlayer's
 * pet level table. Initialize, also reached through RefreshDataBySyncFromSvr, clears every pet
 * except the free pet, rebuilds PetLevelData from the server list while keeping locally known
 * extra levels, makes the free pet current and ensures each known ID has a RolePet. CreatePets
 * later builds each pet's skills and enables only the current pet once switch info is known.
 * Acquiring goes through OnAcquirePet, and selecting goes through the SelectPetReq, SelectPetRsp
 * and SelectPet round trip; each raises its event.
 */
using System;
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Logical.Player;
using Protocol;

namespace Assets.Scripts.Logical.Pet
{
    public class PetManager : Singleton<PetManager>
    {
        public delegate void DelegatePetUpgraded(uint petId);

        public delegate void DelegateAcquirePet(uint petId);

        public delegate void DelegateSelectPet(uint petId);

        public delegate void DelegateAddPet(RolePet pet);

        public delegate void GetNewPet(uint petId);
        public DelegateAddPet OnAddPet;
        /// <summary>
        /// Switch info; ActivatePet does nothing while this is null, and it is set by CreatePets or
        /// the first SelectPetReq.
        /// </summary>
        private CSDT_GAMESWITCH_INFO _petSwitch;

        /// <summary>
        /// The pet whose skill is enabled and shown in the hall; Initialize sets it to the free
        /// pet.
        /// </summary>
        private RolePet _currentPet;

        private readonly List<RolePet> _petList = new List<RolePet>();


        public event DelegatePetUpgraded PetUpgradedEvent;
        public event DelegateAcquirePet AcquirePetEvent;
        public event DelegateSelectPet SelectPetEvent;
        public event GetNewPet GetNewPetEvent; 
        

        /// <summary>
        /// Stamped whenever pet data changes, so the time of the latest change can be read.
        /// </summary>
        public DateTime PetDataRefreshTime { private set; get; }

        public RolePet CurrentPet { get { return _currentPet; } }
        

        public void Initialize(CSDT_PETINFO petInfo, CSDT_GAMESWITCH_INFO stSwitchInfo)
        {
            // A null server record leaves the list, levels and current pet as they were.
            if (petInfo == null)
                return;

            if (_petList != null)
                Clear();

            // Snapshot of the local level table, so levels the server list does not mention can be
            // put back after it is rebuilt.
            var petLevelDict = new Dictionary<uint, uint>();
            foreach (var id in GamePlayer.Instance.PetLevelData.Keys)
            {
                petLevelDict.Add(id, GamePlayer.Instance.PetLevelData[id]);    
            }
            GamePlayer.Instance.PetLevelData.Clear();

            for (int i = 0; i < petInfo.bPetCnt; ++i)
            {
                CSDT_PETDATA petData = petInfo.astPetData[i];
                // Every server pet, the free pet included, gets its level written; only non-free
                // pets get a new RolePet, because Clear kept the free pet's entry.
                GamePlayer.Instance.PetLevelData.Add(petData.bID, petData.bLevel);
                if (petData.bID != XUtility.FreePetID)
                {
                    AddOnePet(petData.bID, 0);
                    if (petLevelDict.ContainsKey(petData.bID))
                    {
                        petLevelDict.Remove(petData.bID);
                    }    
                }
            }

            // What remains in the snapshot are pets known locally but absent from the server list;
            // their levels are restored.
            foreach (var pair in petLevelDict)
            {
                GamePlayer.Instance.PetLevelData.Add(pair.Key, pair.Value);
            }

            // Only a list entry with the free pet's ID can become current; if none exists,
            // _currentPet keeps its previous value.
            foreach (var pet in _petList)
            {
                if (pet.ID == XUtility.FreePetID)
                {
                    _currentPet = pet;
                    break;
                }
            }

            PetDataRefreshTime = DateTime.Now;
            // Adds RolePets for any restored local IDs that still lack one.
            LoadPetsResources();
            _currentPet.SetAvaliable(true);
        }


        public void RefreshDataBySyncFromSvr(CSDT_PETINFO stPetInfo)
        {
            Initialize(stPetInfo, GamePlayer.Instance.SwitchInfo);
        }

        /// <summary>
        /// Destroys and removes every pet except the free pet; walking backward keeps RemoveAt from
        /// shifting unvisited entries.
        /// </summary>
        public void Clear()
        {
            if (_petList == null)
            {
                return;
            }

            for (int i = _petList.Count - 1; i >= 0; --i)
            {
                if (_petList[i].ID == XUtility.FreePetID)
                {
                    continue;
                }
                _petList[i].Destroy();
                _petList.RemoveAt(i);
            }
        }


        /// <summary>
        /// Makes the RolePet list match the keys of PetLevelData: each non-free ID without a pet
        /// gets one at level 0, and each key is marked in a bit mask sized PetMaxCount + 1, so IDs
        /// from 0 to PetMaxCount fit.
        /// </summary>
        public void LoadPetsResources()
        {
            var mask = new FixBitArray(XUtility.PetMaxCount + 1, false);
            int count = 0;
            foreach (uint id in GamePlayer.Instance.PetLevelData.Keys)
            {
                if (id != XUtility.FreePetID)
                {
                    bool exist = false;
                    foreach (RolePet pet in _petList)
                    {
                        if (pet.ID == id)
                        {
                            exist = true;
                            break;
                        }
                    }
                    if (!exist)
                    {
                        AddOnePet(id, 0);
                    }
                }

                mask.Set((int)id, true);
                count += 1;
            }

            // Here i is used as a pet ID from Keys.Count - 1 down to 0; an ID that is neither the
            // free pet nor marked in the mask loses its RolePet, which is destroyed and removed.
            for (int i = GamePlayer.Instance.PetLevelData.Keys.Count - 1; i >= 0; --i)
            {
                if (i == XUtility.FreePetID)
                {
                    continue;
                }

                if (mask.IsSet(i))
                {
                    continue;
                }

                for (int j = _petList.Count - 1; j >= 0; --j)
                {
                    if (_petList[j].ID == i)
                    {
                        _petList[j].Destroy();
                        _petList.RemoveAt(j);
                        break;
                    }
                }
            }
        }


        /// <summary>
        /// Sends LeaveGamePlay to every pet except the free pet; objects are not destroyed here.
        /// </summary>
        public void UnloadPetsResources()
        {
            for (int i = _petList.Count - 1; i >= 0; --i)
            {
                if (_petList[i].ID == XUtility.FreePetID)
                {
                    continue;
                }

                _petList[i].Unload();
            }
        }

        /// <summary>
        /// Enables the skill of the pet whose ID matches and disables every other one; for example
        /// with pets 1, 4 and 7 and petid 4, only pet 4 stays available.
        /// </summary>
        private void ActivatePet(int petid)
        {
            if (_petSwitch == null)
            {
                return;
            }

            for (int i = 0; i < _petList.Count; ++i)
            {
                _petList[i].SetAvaliable(_petList[i].ID == (uint)petid);
            }
        }

        /// <summary>
        /// Level is passed to RolePet.Create, but skills read their level from GamePlayer's table
        /// later, in InitializeSkills.
        /// </summary>
        public void AddOnePet(uint petId, int level)
        {
            RolePet pet = new RolePet();
            pet.Create(petId, true, level);
            _petList.Add(pet);
        }

        /// <summary>
        /// Raises the local level by one and stamps the refresh time, opens the PetShop panel, then
        /// sends the upgrade request for the new target level.
        /// </summary>
        public void OnPetUpgraded(uint petID)
        {
            GamePlayer.Instance.AddPetLevel(petID, 1);
            PetDataRefreshTime = DateTime.Now;

            UIManager.swpManager.SendPanel(SwitchPanelPresentor.ShowingPanelType.PetShop);
            PetShop.Instance.UpgradePetReq(petID);
        }

        public void OnAcquirePet(uint petID)
        {
            // A pet that is already owned is ignored, so a repeated purchase response neither adds
            // a second RolePet nor raises the event.
            if (!GamePlayer.Instance.ExistPet(petID))
            {
                GamePlayer.Instance.AddPetLevel(petID, 0);
                PetDataRefreshTime = DateTime.Now;

                AddOnePet(petID, 0);
                if (_petSwitch != null)
                {
                    // Re-running ActivatePet leaves the new pet disabled unless it is the current
                    // one.
                    ActivatePet((int)_currentPet.ID);
                }

                if (AcquirePetEvent != null)
                {
                    AcquirePetEvent(petID);
                }
            }
        }

        public void SelectPetReq(uint petID)
        {
            // Nothing happens until the player's switch info exists.
            if (GamePlayer.Instance.SwitchInfo != null)
            {
                if (_petSwitch == null)
                {
                    _petSwitch = GamePlayer.Instance.SwitchInfo;
                }
            
                // Selecting the current pet sends nothing.
                if (_currentPet.ID == petID)
                {
                    return;
                }

                if (!GamePlayer.Instance.ExistPet(petID))
                {
                    SelectionMessageBox mb = UIManager.NewMessageBox(MessageBox.BoxType.Selection) as SelectionMessageBox;
                    if (mb == null)
                    {
                        return;
                    }

                    mb.SetTitle(TR.Value("Pet_Unlock"));
                    mb.SetContent(TR.Value("Pet_Not_Owned"));

                    // Choosing yes in the box closes it and opens the PetShop panel instead of
                    // selecting.
                    mb.OnYesDelegate = () =>
                    {
                        UIManager.HidePreMsgBox();
                        UIManager.swpManager.SendPanel(SwitchPanelPresentor.ShowingPanelType.PetShop);
                    };

                    UIManager.ShowPreMsgBox();
                    return;
                }
           
                CSCltPkg msg = new CSCltPkg();
                msg.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.CSMSG_PET_SELECT_REQ;
                if (msg == null)
                {
                    return;
                }

                CSPKG_PET_SELECT_REQ switchReqest = msg.stPkgData.stPetSelectReq;
                // The ID is sent as a byte, so only its low 8 bits reach the server.
                switchReqest.bPetID = (byte)petID;

                int userData = (int)petID;

                // The success handler reads the chosen pet from the request that it answers.
                NetworkModule.Instance.RealSendCSMsg(msg, (uint)MGROUP_CS_MSGID.SCMSG_PET_SELECT_RSP, SelectPetRsp);
            }
        }

        /// <summary>
        /// Closes the waiting box first, then ignores any network failure, error code or non-zero
        /// wRet; on success the pet ID is taken from the request this response answers.
        /// </summary>
        private void SelectPetRsp(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
            UIManager.HidePreMsgBox();
            if (result != CSMsgResult.Success || msg.dwErrno != 0 || msg.stPkgData.stPetSelectRsp.wRet != 0)
            {
                return;
            }

            SelectPet(sendMsg.stPkgData.stPetSelectReq.bPetID);
        }



        /// <summary>
        /// The old pet is sent LeaveHall and then, if it has a hall model, EnterHall again; the
        /// matching listed pet becomes current, is made available and enters the hall.
        /// </summary>
        private void SelectPet(uint petID)
        {
            _currentPet.UnloadHallResources();
            _currentPet.DisplayAtHall();

            for (int i = 0; i < _petList.Count; ++i)
            {
                if (_petList[i].ID == petID)
                {

                    _currentPet = _petList[i];
                    _currentPet.SetAvaliable(true);
                    _currentPet.LoadHallResources();
                    break;
                }
            }

            // Raised whether or not petID matched a listed pet.
            if (SelectPetEvent != null)
            {
                SelectPetEvent(petID);
            }
        }

        /// <summary>
        /// Must run after the pets exist. Each skill is created here, then ActivatePet enables
        /// only the configured pet.
        /// </summary>
        public void CreatePets(CSDT_GAMESWITCH_INFO stSwitchInfo)
        {
            _petSwitch = stSwitchInfo;

            if (_petList == null)
                return;

            foreach (RolePet rolePet in _petList)
            {
                rolePet.InitializeSkills();
            }

            // ActivatePet reads the _petSwitch set above; with null switch info it returns, and
            // each skill keeps the enable state InitializeSkills gave it.
            ActivatePet((int)_currentPet.ID);
        }

        public void RaiseGetNewPetEvent(uint petId)
        {
            if (GetNewPetEvent != null)
                GetNewPetEvent(petId);
        }

        public RolePet GetPet(uint petId)
        {
            // List.Find returns null when no pet has this ID.
            return _petList.Find(pet => pet.ID == petId);
        }
    }
}
