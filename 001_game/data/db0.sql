-- Database 0 (db0.db3): the config database tengine.Start opens first. load_db_list names the
-- other databases and the ids they are registered under.
create table load_db_list (id integer primary key, path text not null);
insert into load_db_list values (2, 'engine.db3');
insert into load_db_list values (10, 'server.db3');

create table int_config (key text primary key, value integer not null);
insert into int_config values ('version', 1);

create table string_config (key text primary key, value text not null);
insert into string_config values ('version', '1.0');

-- One row per skill of SkillDB's table; the effect names resolve through eff_res_dir in db 2.
create table skill_data (
    id integer primary key, hit_effect_time real, release_time real, all_ani_time real, range real,
    hurt real, cd real, affect_num integer, affect_target integer, affect_range real,
    bullit_speed real, bullit_type integer, bullit_script text, blt_param0 real, blt_param1 real,
    hit_script text, hit_param0 real, hit_param1 real, hit_param2 real, combo_hit integer,
    release_ani text, icon text, add_buff integer, chn_name text, summon integer,
    summon_num integer, summon_life integer, release_effect_life real,
    bullit_effect text, hit_effect text, release_effect text);
insert into skill_data values (10,5,0.0,0.1,1,100000,0.0,1,0,0.0,0,0,'',0,0,'',0,0,0,0,'attack','Ta',0,'撕咬',0,0,0,10.0,'','0','Effect/xuewu');
insert into skill_data values (11,0,0.0,2,1.5,100000,0.0,1,0,0.0,0,0,'',0,0,'',0,0,0,0,'attack','Ta',0,'撕咬',0,0,0,10.0,'','0','Effect/xuewu');
insert into skill_data values (12,0,0.0,2,1.5,0,0.0,1,0,0.0,0,0,'',0,0,'',0,0,0,0,'attack','Ta',100,'减速',0,0,0,10.0,'','0','');
insert into skill_data values (13,0,0.0,2,1.5,0,0.0,1,0,0.0,0,0,'',0,0,'',0,0,0,0,'attack','Ta',101,'沉默',0,0,0,10.0,'','0','');
insert into skill_data values (14,0,0.0,2,1.5,0,0.0,1,0,0.0,0,0,'',0,0,'',0,0,0,0,'attack','Ta',102,'混乱',0,0,0,10.0,'','0','');
insert into skill_data values (15,0,0.0,2,1.5,0,0.0,1,0,0.0,0,0,'',0,0,'',0,0,0,0,'attack','Ta',103,'眩晕',0,0,0,10.0,'','0','Effect/Baozha');
insert into skill_data values (16,5,0.0,0.1,1,100000,0.0,1,0,0.0,0,0,'',0,0,'',0,0,0,0,'attack','Ta',0,'机械鱼爆炸',0,0,0,0,'','Effect/WOW','0');

-- Drops VSPlayer.SendDrop draws from (ids 1..29). type 1: an item, value its id; type 2:
-- currency, value the E_Currency type; count the amount.
create table drop_library (id integer primary key, type integer, value integer, count integer);
insert into drop_library values
    (1,1,11001,1),(2,2,1,10),(3,1,11002,1),(4,2,2,10),(5,1,11003,1),(6,2,3,1),(7,1,11004,1),
    (8,2,1,20),(9,1,21001,1),(10,2,2,20),(11,1,21002,1),(12,2,3,2),(13,1,21003,1),(14,2,1,30),
    (15,1,21004,1),(16,2,2,30),(17,1,31001,1),(18,2,3,3),(19,1,31002,1),(20,2,1,40),
    (21,1,31003,1),(22,2,2,40),(23,1,31004,1),(24,2,3,4),(25,1,11005,1),(26,2,1,50),
    (27,1,21005,1),(28,2,2,50),(29,1,31005,1);

-- The shop, as StoreDB's table; ismall marks the mall's items.
create table store_lib (storetype integer, storetypename text, itemid integer primary key, price integer,
    pricetype integer, maxbuynum integer, pos integer, ismall integer);
insert into store_lib values
    (1,'法宝',11001,10,2,1,1,1),(1,'法宝',11002,20,2,1,2,1),(1,'法宝',11003,30,2,1,3,1),
    (1,'法宝',11004,40,2,1,4,1),(1,'法宝',11005,40,2,1,5,1),(1,'法宝',11006,40,2,1,6,1),
    (1,'法宝',11007,40,2,1,7,1),(1,'法宝',11008,40,2,1,8,1),(1,'法宝',11009,40,2,1,9,1),
    (2,'材料',21001,50,2,1,1,0),(2,'材料',21002,60,2,1,2,0),(2,'材料',21003,70,2,1,3,0),
    (2,'材料',21004,80,2,1,4,0),(2,'材料',21005,80,2,1,5,0),(2,'材料',21006,80,2,1,6,0),
    (2,'材料',21007,80,2,1,7,0),(2,'材料',21008,80,2,1,8,0),(2,'材料',21009,80,2,1,9,0),
    (3,'金币兑换',31001,90,3,1,1,0),(3,'金币兑换',31002,90,3,1,2,0),(3,'金币兑换',31003,100,3,1,3,0),
    (3,'金币兑换',31004,111,3,1,4,0),(3,'金币兑换',31005,111,3,1,5,0),(3,'金币兑换',31006,111,3,1,6,0),
    (3,'金币兑换',31007,111,3,1,7,0),(3,'金币兑换',31008,111,3,1,8,0),(3,'金币兑换',31009,111,3,1,9,0);

-- Home plants (type 0) and animals (type 1).
create table t_home_data (id integer primary key, type integer, life integer, damage integer,
    modelpath1 text, modelpath2 text, modelpath3 text, stagemodelmaxtime1 integer,
    stagemodelmaxtime2 integer, stagemodelmaxtime3 integer, stagename1 text, stagename2 text,
    stagename3 text, harvestitems integer, cout integer, itemid integer, radius_x real, radius_z real);
insert into t_home_data values
    (1,0,100,0,'Home/seed','Home/sprout','Home/flower',60,120,180,'种子','发芽','开花',21001,2,31001,1.0,1.0),
    (2,0,100,0,'Home/seed','Home/grass','Home/grass2',30,60,90,'种子','水草','大水草',21002,3,31002,1.0,1.0),
    (3,1,200,10,'Home/egg','Home/shrimp','Home/shrimp2',120,240,360,'卵','小虾','大虾',21003,1,31003,2.0,2.0);

-- Fish placed on each map (new roles start on map 15); mob_id names a MOBDB row.
create table map_mob_data (map_id integer, mob_oid integer, mob_id integer, x real, y real, z real,
    dir real, param real, primary key (map_id, mob_oid));
insert into map_mob_data values
    (15,1,30030,-20.0,30.0,-45.0,0,0),(15,2,30031,-10.0,35.0,-45.0,0,0),
    (15,3,30032,0.0,25.0,-45.0,0,0),(15,4,30033,10.0,40.0,-45.0,0,0),
    (15,5,30034,20.0,20.0,-45.0,0,0),(15,6,30036,25.0,45.0,-45.0,0,0),
    (15,7,30039,5.0,18.0,-45.0,0,0);
