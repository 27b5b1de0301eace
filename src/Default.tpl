<?xml version="1.0" encoding="utf-8"?>
<GaldaLin>
	<Version>Default Profile 1.0</Version>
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
		<Button name="MAN">
			<class>MAN</class>
			<IsVisible>true</IsVisible>
			<top>12</top>
			<left>84</left>
			<height>28</height>
			<width>60</width>
			<Default name="IsEnabled">true</Default>
			<Default name="OverrideMode">1</Default>
		</Button>
		<Button name="T3">
			<class>T3</class>
			<IsVisible>true</IsVisible>
			<top>12</top>
			<left>154</left>
			<height>28</height>
			<width>60</width>
			<Default name="IsEnabled">true</Default>
			<Default name="Piercer">true</Default>
		</Button>
		<Button name="HR">
			<class>HornRing</class>
			<IsVisible>true</IsVisible>
			<top>12</top>
			<left>224</left>
			<height>28</height>
			<width>60</width>
			<Default name="IsEnabled">true</Default>
			<Default name="ActiveLow">true</Default>
		</Button>
		<Button name="PK">
			<class>ParkKill</class>
			<IsVisible>true</IsVisible>
			<top>12</top>
			<left>294</left>
			<height>28</height>
			<width>60</width>
			<Default name="IsEnabled">true</Default>
			<Default name="PKSiren">1</Default>
		</Button>
		<Button name="OFF">
			<class>Off</class>
			<IsVisible>true</IsVisible>
			<top>12</top>
			<left>364</left>
			<height>28</height>
			<width>60</width>
			<Color>DarkRed</Color>
			<Default name="IsEnabled">true</Default>
			<Default name="Siren_Off">true</Default>
			<Default name="Flash_Off">true</Default>
		</Button>
		<Button name="SLIDE">
			<class>Slide</class>
			<IsVisible>true</IsVisible>
			<top>70</top>
			<left>14</left>
			<height>28</height>
			<width>130</width>
			<Default name="IsEnabled">true</Default>
			<Default name="FlashPattern">1</Default>
			<Default name="Relay1">true</Default>
		</Button>
		<Button name="SW1">
			<class>Switch</class>
			<IsVisible>true</IsVisible>
			<top>70</top>
			<left>154</left>
			<height>28</height>
			<width>60</width>
			<Default name="IsEnabled">true</Default>
			<Default name="Relay2">true</Default>
		</Button>
		<Button name="LP">
			<class>LP</class>
			<IsVisible>true</IsVisible>
			<top>70</top>
			<left>224</left>
			<height>28</height>
			<width>60</width>
			<Default name="IsEnabled">true</Default>
			<Default name="LCOut1">true</Default>
		</Button>
		<Button name="AUXA">
			<class>AuxButton</class>
			<IsVisible>true</IsVisible>
			<top>70</top>
			<left>294</left>
			<height>28</height>
			<width>60</width>
			<Default name="IsEnabled">true</Default>
			<Default name="LCOut2">true</Default>
		</Button>
		<Button name="AUX">
			<class>Aux</class>
			<IsVisible>true</IsVisible>
			<top>128</top>
			<left>14</left>
			<height>28</height>
			<width>60</width>
			<Default name="IsEnabled">true</Default>
			<Default name="SwitchType">1</Default>
			<Default name="LCOut3">true</Default>
		</Button>
		<Button name="IN1">
			<class>Input</class>
			<IsVisible>true</IsVisible>
			<top>128</top>
			<left>84</left>
			<height>28</height>
			<width>60</width>
			<Default name="IsEnabled">true</Default>
		</Button>
		<Button name="SPARE">
			<class>Input</class>
			<IsVisible>false</IsVisible>
			<top>128</top>
			<left>154</left>
			<height>28</height>
			<width>60</width>
			<Default name="IsEnabled">false</Default>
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
			<code state="1">1 <case control="System:TA_NumberOfLamps" value="0" oper="NOT">64 <case control="System:TA_NumberOfLamps" value="1">5</case><case control="System:TA_NumberOfLamps" value="2">6</case><case control="System:TA_NumberOfLamps" value="3">7</case><case control="System:TA_NumberOfLamps" value="4">8</case></case> <if control="System:ActivationTone" value="true">48 1</if></code>
		</operation>
	</Input>
	<Input name="MAN">
		<id>1</id>
		<config>
			<type>3</type>
			<activelow>false</activelow>
			<used><if control="IsEnabled" value="true">true</if><if control="IsEnabled" value="false">false</if></used>
			<wrap>false</wrap>
			<states>3</states>
			<DCtime>0</DCtime>
			<Htime>0</Htime>
		</config>
		<operation>
			<code state="0">0</code>
			<code state="1"><case control="SirenInactiveTone" value="0">32 1</case><case control="SirenInactiveTone" value="1">32 2</case><case control="SirenInactiveTone" value="2">32 3</case> <case control="OverrideMode" value="1">33 1</case><case control="OverrideMode" value="2">33 2</case><case control="OverrideMode" value="3">33 3</case> <if control="CycleHF" value="true">34 1</if></code>
			<code state="2"><case control="T3OverrideTone" value="0">35 1</case><case control="T3OverrideTone" value="1">35 2</case><case control="T3OverrideTone" value="2">35 3</case></code>
		</operation>
	</Input>
	<Input name="T3">
		<id>2</id>
		<config>
			<type>3</type>
			<activelow>false</activelow>
			<used><if control="IsEnabled" value="true">true</if><if control="IsEnabled" value="false">false</if></used>
			<wrap>false</wrap>
			<states>2</states>
			<DCtime>0</DCtime>
			<Htime>0</Htime>
		</config>
		<operation>
			<code state="0">0</code>
			<code state="1"><if control="Piercer" value="true">36 1</if><if control="Piercer" value="false">36 2</if></code>
		</operation>
	</Input>
	<Input name="HR">
		<id>3</id>
		<config>
			<type>3</type>
			<activelow><if control="ActiveLow" value="true">true</if><if control="ActiveLow" value="false">false</if></activelow>
			<used><if control="IsEnabled" value="true">true</if><if control="IsEnabled" value="false">false</if></used>
			<wrap>false</wrap>
			<states>2</states>
			<DCtime>0</DCtime>
			<Htime>0</Htime>
		</config>
		<operation>
			<code state="0">0</code>
			<code state="1"><case control="SirenInactiveTone" value="0">32 1</case><case control="SirenInactiveTone" value="1">32 2</case><case control="SirenInactiveTone" value="2">32 3</case></code>
		</operation>
	</Input>
	<Input name="PK">
		<id>4</id>
		<config>
			<type>4</type>
			<activelow><if control="ActiveLow" value="true">true</if><if control="ActiveLow" value="false">false</if></activelow>
			<used><if control="IsEnabled" value="true">true</if><if control="IsEnabled" value="false">false</if></used>
			<wrap>false</wrap>
			<states>2</states>
			<DCtime>0</DCtime>
			<Htime>0</Htime>
		</config>
		<operation>
			<code state="0">0</code>
			<code state="1"><case control="PKSiren" value="1">37 1 </case><case control="PKSiren" value="2">37 2 </case><if control="Relay1Suspend" value="true">18 1 </if><if control="Relay2Suspend" value="true">18 2 </if><if control="Relay3Suspend" value="true">18 3 </if><if control="Relay4Suspend" value="true">18 4 </if><if control="Relay5Suspend" value="true">18 5 </if><if control="Relay6Suspend" value="true">18 6 </if><if control="Relay7Suspend" value="true">18 7 </if><if control="Relay8Suspend" value="true">18 8 </if><if control="LCOut1Suspend" value="true">19 1 </if><if control="LCOut2Suspend" value="true">19 2 </if><if control="LCOut3Suspend" value="true">19 3 </if><if control="AUXA_Off" value="true">20 1 </if><if control="AUXB_Off" value="true">20 2 </if><if control="SW4_Off" value="true">20 3 </if><if control="SW5_Off" value="true">20 4 </if><if control="SW6_Off" value="true">20 5 </if><if control="SW7_Off" value="true">20 6 </if><if control="SW8_Off" value="true">20 7 </if></code>
		</operation>
	</Input>
	<Input name="OFF">
		<id>5</id>
		<config>
			<type>5</type>
			<activelow>false</activelow>
			<used><if control="IsEnabled" value="true">true</if><if control="IsEnabled" value="false">false</if></used>
			<wrap>false</wrap>
			<states>2</states>
			<DCtime>0</DCtime>
			<Htime>0</Htime>
		</config>
		<operation>
			<code state="0">0</code>
			<code state="1"><if control="Siren_Off" value="true">21 1 </if><if control="Flash_Off" value="true">21 2 </if><if control="Dir_Off" value="true">21 3 </if><if control="AUXA_Off" value="true">21 4 </if><if control="AUXB_Off" value="true">21 5 </if><if control="SW4_Off" value="true">21 6 </if><if control="SW5_Off" value="true">21 7 </if><if control="SW6_Off" value="true">21 8 </if><if control="SW7_Off" value="true">21 9 </if><if control="SW8_Off" value="true">21 10 </if></code>
		</operation>
	</Input>
	<Input name="SLIDE">
		<id>6</id>
		<config>
			<type>6</type>
			<activelow>false</activelow>
			<used><if control="IsEnabled" value="true">true</if><if control="IsEnabled" value="false">false</if></used>
			<wrap>false</wrap>
			<states>2</states>
			<DCtime>0</DCtime>
			<Htime>0</Htime>
		</config>
		<operation>
			<code state="0">0</code>
			<code state="1"><if control="Relay1" value="true">16 1 </if><if control="Relay2" value="true">16 2 </if><if control="Relay3" value="true">16 3 </if><if control="Relay4" value="true">16 4 </if><if control="Relay5" value="true">16 5 </if><if control="Relay6" value="true">16 6 </if><if control="Relay7" value="true">16 7 </if><if control="Relay8" value="true">16 8 </if><if control="LCOut1" value="true">17 1 </if><if control="LCOut2" value="true">17 2 </if><if control="LCOut3" value="true">17 3 </if><if control="LCOut4" value="true">17 4 </if><case control="PursuitSiren" value="1">38 1 </case><case control="PursuitSiren" value="2">38 2 </case><if control="LP_Off" value="true">22 1 </if><case control="FlashPattern" value="1">39 1 </case><case control="FlashPattern" value="2">39 2 </case><case control="FlashPattern" value="3">39 3 </case></code>
		</operation>
	</Input>
	<Input name="SW1">
		<id>7</id>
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
	<Input name="LP">
		<id>8</id>
		<config>
			<type>7</type>
			<activelow>false</activelow>
			<used><if control="IsEnabled" value="true">true</if><if control="IsEnabled" value="false">false</if></used>
			<wrap>false</wrap>
			<states>2</states>
			<DCtime>0</DCtime>
			<Htime>0</Htime>
		</config>
		<operation>
			<code state="0">0</code>
			<code state="1"><if control="LCOut1" value="true">17 1 </if><if control="LCOut2" value="true">17 2 </if><if control="LCOut3" value="true">17 3 </if><if control="LCOut4" value="true">17 4 </if></code>
		</operation>
	</Input>
	<Input name="AUXA">
		<id>9</id>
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
			<code state="1"><if control="LCOut1" value="true">17 1 </if><if control="LCOut2" value="true">17 2 </if><if control="LCOut3" value="true">17 3 </if><if control="LCOut4" value="true">17 4 </if></code>
		</operation>
	</Input>
	<Input name="AUX">
		<id>10</id>
		<config>
			<type><case control="SwitchType" value="0">1</case><case control="SwitchType" value="1">2</case><case control="SwitchType" value="2">3</case><case control="SwitchType" value="3">4</case></type>
			<activelow><if control="ActiveLow" value="true">true</if><if control="ActiveLow" value="false">false</if></activelow>
			<used><if control="IsEnabled" value="true">true</if><if control="IsEnabled" value="false">false</if></used>
			<wrap>false</wrap>
			<states>2</states>
			<DCtime>0</DCtime>
			<Htime>0</Htime>
		</config>
		<operation>
			<code state="0">0</code>
			<code state="1"><if control="LCOut1" value="true">17 1 </if><if control="LCOut2" value="true">17 2 </if><if control="LCOut3" value="true">17 3 </if><if control="LCOut4" value="true">17 4 </if></code>
		</operation>
	</Input>
	<Input name="IN1">
		<id>11</id>
		<config>
			<type>8</type>
			<activelow>false</activelow>
			<used><if control="IsEnabled" value="true">true</if><if control="IsEnabled" value="false">false</if></used>
			<wrap>false</wrap>
			<states>2</states>
			<DCtime>0</DCtime>
			<Htime>0</Htime>
		</config>
		<operation>
			<code state="0">0</code>
			<code state="1">23 1</code>
		</operation>
	</Input>
	<Input name="SPARE">
		<id>12</id>
		<config>
			<type>0</type>
			<activelow>false</activelow>
			<used><if control="IsEnabled" value="true">true</if><if control="IsEnabled" value="false">false</if></used>
			<wrap>false</wrap>
			<states>1</states>
			<DCtime>0</DCtime>
			<Htime>0</Htime>
		</config>
		<operation>
			<code state="0">0</code>
		</operation>
	</Input>
	<System>
		<Priority>1 2 3 4 5 6 7 8 9 10 11 12 13</Priority>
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
