-- The Lua layer's entry script (LuaSystem runs it): what the C# side calls by name.

-- Text ids by name; LanguageData gives the text of an id in the chosen language.
TextId = {
	Confirm_Tips = 1001,
	Confirm_Enter = 1002,
	Confirm_Confirm = 1003,
	Confirm_Cancel = 1004,
	Confirm_OK = 1005,
	Confirm_Buy_Diamond = 1006,
	Set_Title = 1101,
	Set_ON = 1102,
	Set_OFF = 1103,
	Set_Auto = 1104,
	Set_En_Fx = 1105,
	Set_Power = 1106,
	Set_Rate = 1107,
	Set_Quality = 1108,
	Set_Fantastic = 1109,
	Set_Awsome = 1110,
	Set_Good = 1111,
	Set_Resolution = 1112,
	Set_High = 1113,
	Set_Normal = 1114,
	Set_Low = 1115,
	Set_FaceBook_Login = 1201,
	Set_FaceBook_Login_Succeed = 1202,
	Facebook_Support = 1203,
	Facebook_Login_Out = 1204,
	FloatTip_FaceBook_Link_Failed1 = 1205,
}

-- The panels have no screen here: each says that it ran, and a box's button is taken as pressed.
function AddWaiting() print("AddWaiting") end
function RemoveWaiting() print("RemoveWaiting") end
function Popup_MW_NetworkPoor() print("Popup_MW_NetworkPoor") end
function RemoveNetworkPoor() print("RemoveNetworkPoor") end
function FloatTip(msg) print("FloatTip: " .. tostring(msg)) end
function FlyingTips(msg) print("FlyingTips: " .. tostring(msg)) end
function PopupChangeLanguagePanel() print("PopupChangeLanguagePanel") end

-- A box with one button: pressing it calls onEnter with enterPara (the C# array, handed back as it came).
function Alter(msg, title, enterBtnTxt, onEnter, enterPara)
	print(("Alter: [%s] %s [%s]"):format(title, msg, enterBtnTxt))
	if onEnter then onEnter(enterPara) end
end

-- A box with two buttons: here the enter one is pressed.
function Confirm(msg, title, _, onEnter, onCancel, enterBtnTxt, cancelBtnTxt, enterPara, cancelPara)
	print(("Confirm: [%s] %s [%s] [%s]"):format(title, msg, enterBtnTxt, cancelBtnTxt))
	if onEnter then onEnter(enterPara) end
end

-- The mailbox, which the Lua UI keeps; the network's commands hand it the server's replies through
-- these functions. A mail opened has no panel here: the mailbox marks it read and tells its listeners.
emailData = EmailData.New()
function ReceiveMailList(msg) emailData:initData(msg) end
function ReceiveMailResult(msg) emailData:getMailResult(msg) end
function ReceiveMail(msg)
	local mail = emailData:getItemDataById(msg.mailId)
	mail.isRead = true
	emailData:dispatchEventWith(EmailData.Look_One_Email, mail)
end
