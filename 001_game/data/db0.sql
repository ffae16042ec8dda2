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
