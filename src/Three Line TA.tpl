<?xml version="1.0" encoding="utf-8"?>
<GaldaLin>
	<Version>Three Line TA Profile 1.0</Version>
	<Initialize>
		<Sys>
			<Default name="TA_NumberOfLamps">1</Default>
			<Default name="TA_LEDLamp">true</Default>
			<Default name="LowPowerDutyCycle">96</Default>
			<Default name="ActivationTone">false</Default>
		</Sys>
		<Button name="STBY">
			<class>TA</class>
			<IsVisible>true</IsVisible>
			<top>12</top>
			<left>14</left>
			<height>28</height>
			<width>60</width>
			<Color>DarkGreen</Color>
			<Default name="IsEnabled">true</Default>
		</Button>
		<Button name="LP">
			<class>LP</class>
			<IsVisible>true</IsVisible>
			<top>12</top>
			<left>84</left>
			<height>28</height>
			<width>60</width>
			<Default name="IsEnabled">true</Default>
			<Default name="SwitchType">1</Default>
			<Default name="Relay1">true</Default>
		</Button>
		<Button name="AUX1">
			<class>AuxButton</class>
			<IsVisible>true</IsVisible>
			<top>12</top>
			<left>154</left>
			<height>28</height>
			<width>60</width>
			<Default name="IsEnabled">true</Default>
			<Default name="Relay2">true</Default>
		</Button>
		<Button name="AUX2">
			<class>AuxButton</class>
			<IsVisible>true</IsVisible>
			<top>12</top>
			<left>224</left>
			<height>28</height>
			<width>60</width>
			<Default name="IsEnabled">true</Default>
			<Default name="SwitchType">2</Default>
			<Default name="LCOut3">true</Default>
		</Button>
		<Button name="SW1">
			<class>Switch</class>
			<IsVisible>true</IsVisible>
			<top>70</top>
			<left>14</left>
			<height>28</height>
			<width>60</width>
			<Default name="IsEnabled">true</Default>
			<Default name="Relay4">true</Default>
		</Button>
		<Button name="SW2">
			<class>Switch</class>
			<IsVisible>true</IsVisible>
			<top>70</top>
			<left>84</left>
			<height>28</height>
			<width>60</width>
			<Default name="IsEnabled">true</Default>
			<Default name="SwitchType">3</Default>
			<Default name="Relay5">true</Default>
		</Button>
	</Initialize>
	<Input name="STBY">
		<id>0</id>
		<config>
			<type>2</type>
			<activelow>false</activelow>
			<used><if control="IsEnabled" value="true">true</if><if control="IsEnabled" value="false">false</if></used>
			<wrap>true</wrap>
			<states>2</states>
			<DCtime>0</DCtime>
			<Htime>0</Htime>
		</config>
		<operation>
			<code state="0">0</code>
			<code state="1">1 <case control="System:TA_NumberOfLamps" value="0" oper="NOT">64 3</case> <if control="System:ActivationTone" value="true">48 1</if></code>
		</operation>
	</Input>
	<Input name="LP">
		<id>1</id>
		<config>
			<type><case control="SwitchType" value="0">1</case><case control="SwitchType" value="1">2</case><case control="SwitchType" value="2">3</case><case control="SwitchType" value="3">4</case></type>
			<activelow>false</activelow>
			<used><if control="IsEnabled" value="true">true</if><if control="IsEnabled" value="false">false</if></used>
			<wrap>false</wrap>
			<states>2</states>
			<DCtime>0</DCtime>
			<Htime>0</Htime>
		</config>
		<operation>
			<code state="0">0</code>
			<code state="1"><if control="Relay1" value="true">16 1 </if><if control="Relay2" value="true">16 2 </if><if control="Relay3" value="true">16 3 </if><if control="Relay4" value="true">16 4 </if><if control="Relay5" value="true">16 5 </if><if control="Relay6" value="true">16 6 </if><if control="Relay7" value="true">16 7 </if><if control="Relay8" value="true">16 8 </if><if control="LCOut1" value="true">17 1 </if><if control="LCOut2" value="true">17 2 </if><if control="LCOut3" value="true">17 3 </if><if control="LCOut4" value="true">17 4 </if></code>
		</operation>
	</Input>
	<Input name="AUX1">
		<id>2</id>
		<config>
			<type><case control="SwitchType" value="0">1</case><case control="SwitchType" value="1">2</case><case control="SwitchType" value="2">3</case><case control="SwitchType" value="3">4</case></type>
			<activelow>false</activelow>
			<used><if control="IsEnabled" value="true">true</if><if control="IsEnabled" value="false">false</if></used>
			<wrap>false</wrap>
			<states>2</states>
			<DCtime>0</DCtime>
			<Htime>0</Htime>
		</config>
		<operation>
			<code state="0">0</code>
			<code state="1"><if control="Relay1" value="true">16 1 </if><if control="Relay2" value="true">16 2 </if><if control="Relay3" value="true">16 3 </if><if control="Relay4" value="true">16 4 </if><if control="Relay5" value="true">16 5 </if><if control="Relay6" value="true">16 6 </if><if control="Relay7" value="true">16 7 </if><if control="Relay8" value="true">16 8 </if><if control="LCOut1" value="true">17 1 </if><if control="LCOut2" value="true">17 2 </if><if control="LCOut3" value="true">17 3 </if><if control="LCOut4" value="true">17 4 </if></code>
		</operation>
	</Input>
	<Input name="AUX2">
		<id>3</id>
		<config>
			<type><case control="SwitchType" value="0">1</case><case control="SwitchType" value="1">2</case><case control="SwitchType" value="2">3</case><case control="SwitchType" value="3">4</case></type>
			<activelow>false</activelow>
			<used><if control="IsEnabled" value="true">true</if><if control="IsEnabled" value="false">false</if></used>
			<wrap>false</wrap>
			<states>2</states>
			<DCtime>0</DCtime>
			<Htime>0</Htime>
		</config>
		<operation>
			<code state="0">0</code>
			<code state="1"><if control="Relay1" value="true">16 1 </if><if control="Relay2" value="true">16 2 </if><if control="Relay3" value="true">16 3 </if><if control="Relay4" value="true">16 4 </if><if control="Relay5" value="true">16 5 </if><if control="Relay6" value="true">16 6 </if><if control="Relay7" value="true">16 7 </if><if control="Relay8" value="true">16 8 </if><if control="LCOut1" value="true">17 1 </if><if control="LCOut2" value="true">17 2 </if><if control="LCOut3" value="true">17 3 </if><if control="LCOut4" value="true">17 4 </if></code>
		</operation>
	</Input>
	<Input name="SW1">
		<id>4</id>
		<config>
			<type><case control="SwitchType" value="0">1</case><case control="SwitchType" value="1">2</case><case control="SwitchType" value="2">3</case><case control="SwitchType" value="3">4</case></type>
			<activelow>false</activelow>
			<used><if control="IsEnabled" value="true">true</if><if control="IsEnabled" value="false">false</if></used>
			<wrap>false</wrap>
			<states>2</states>
			<DCtime>2</DCtime>
			<Htime>0</Htime>
		</config>
		<operation>
			<code state="0">0</code>
			<code state="1"><if control="Relay1" value="true">16 1 </if><if control="Relay2" value="true">16 2 </if><if control="Relay3" value="true">16 3 </if><if control="Relay4" value="true">16 4 </if><if control="Relay5" value="true">16 5 </if><if control="Relay6" value="true">16 6 </if><if control="Relay7" value="true">16 7 </if><if control="Relay8" value="true">16 8 </if><if control="LCOut1" value="true">17 1 </if><if control="LCOut2" value="true">17 2 </if><if control="LCOut3" value="true">17 3 </if><if control="LCOut4" value="true">17 4 </if></code>
		</operation>
	</Input>
	<Input name="SW2">
		<id>5</id>
		<config>
			<type><case control="SwitchType" value="0">1</case><case control="SwitchType" value="1">2</case><case control="SwitchType" value="2">3</case><case control="SwitchType" value="3">4</case></type>
			<activelow>false</activelow>
			<used><if control="IsEnabled" value="true">true</if><if control="IsEnabled" value="false">false</if></used>
			<wrap>false</wrap>
			<states>2</states>
			<DCtime>2</DCtime>
			<Htime>0</Htime>
		</config>
		<operation>
			<code state="0">0</code>
			<code state="1"><if control="Relay1" value="true">16 1 </if><if control="Relay2" value="true">16 2 </if><if control="Relay3" value="true">16 3 </if><if control="Relay4" value="true">16 4 </if><if control="Relay5" value="true">16 5 </if><if control="Relay6" value="true">16 6 </if><if control="Relay7" value="true">16 7 </if><if control="Relay8" value="true">16 8 </if><if control="LCOut1" value="true">17 1 </if><if control="LCOut2" value="true">17 2 </if><if control="LCOut3" value="true">17 3 </if><if control="LCOut4" value="true">17 4 </if></code>
		</operation>
	</Input>
	<System>
		<Priority>1 2 3 4 5 6</Priority>
		<LowPowerLevel>96</LowPowerLevel>
		<BackLightMode>1</BackLightMode>
		<TrafficAdvisor>
			<NumberOfPatterns>2</NumberOfPatterns>
			<Description>Profile Patterns</Description>
			<code state="0">64 1 2 3 4 5 <case control="TA_NumberOfLamps" value="0" oper="NOT">65 <case control="TA_NumberOfLamps" value="4">8</case><case control="TA_NumberOfLamps" value="4" oper="NOT">6</case></case></code>
			<code state="1">64 5 4 3 2 1 <if control="TA_LEDLamp" value="false">66 1</if></code>
		</TrafficAdvisor>
	</System>
</GaldaLin>
