/*
 * Applies localized captions to the viewer's controls and pages through PhotoList in steps of 96,
 * updating the forward and back buttons before each LoadPhotoPage call.
 */
using System;
using System.Windows.Forms;
namespace Zenrilin{
public partial class PhotoViewerForm2:CollectionForm{

void ApplyLocalization(bool skipTexts){
try{if(!skipTexts){
Text=Texts2.Photos;
butTisk.Text=Texts2.Print;
butZavrit.Text=Texts2.Close;
ItemLabel.Text=Texts2.Items;

rbFoto1.Text=Texts2.PhotoCaption+"1";
rbFoto2.Text=Texts2.PhotoCaption+"2";
rbFoto3.Text=Texts2.PhotoCaption+"3";
rbFoto4.Text=Texts2.PhotoCaption+"4";
rbFoto5.Text=Texts2.PhotoCaption+"5";
chkNahled.Text=Texts2.Preview;
chkPopisky.Text=Texts2.Caption;}
// Walks every control in tab order, including nested ones, so all group boxes get the caption even
// when skipTexts is true.
Control s=null;while((s=GetNextControl(s,true))!=null){if(s is GroupBox){
s.Text=Texts2.Photo;}}
}catch{}}

void OnForwardClick(object sender,EventArgs e){
currentLevel+=96;
if(currentLevel>96){BackButton.Enabled=true;}
// Example: moving from 1 to 97 with 150 photos gives 150 < 193, so forward is disabled.
if(PhotoList.Count<currentLevel+96){
butVpred.Enabled=false;}else{butVpred.Enabled=true;}
LoadPhotoPage();}

void OnBackClick(object sender,EventArgs e){
currentLevel-=96;
// Back is disabled only when paging returns exactly to 1.
if(currentLevel==1){BackButton.Enabled=false;}
if(PhotoList.Count>=currentLevel+96){
butVpred.Enabled=true;}
LoadPhotoPage();}
}}
